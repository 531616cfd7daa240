using System;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The multi-company licensing page (velsadex) and the authorizing resolution page it leads to, as a logged user.</summary>
	public class LicensingPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public LicensingPageTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A browser logged in (through jallaren) as an administrator of company 1, its branch licensed for product 24 (not yet licensed).</summary>
		WebProgramSite.Browser LoggedUser()
		{
			site.Db.Execute("INSERT INTO tnuc007 (empcodigo, empnomcomercial, empruc, empchaveacesso, empnomsucursal, empcidade, empdepartamento, empdomfiscal, empwebsincronizar, empwebsncticket, empwebsncfactura, empwebsncremito, empwebsncresguardo, empcfedatosavanzados, empvalidardadosv15, empimpnvoformato, empimpcolcodigo, empimpindfaturacao, empimpparceiro, empformaenvio, empsucstatus, empintxmladenda, empimpdadosemissor, empwebsncboleta, empimpdesrecitens, empimpadendaabajotot, empimpmontototala5, empimpsubtottopoa5, empimpdescrecacimanetoa5, empimpdadosemissora5, empcasaprincipal, empimpvalorpesovuelto, empcoddgisucursal) " +
				"VALUES (1, 'Demo', '210000000012', '', 'Casa Central', 'Montevideo', 'Montevideo', 'Av. 18 de Julio 1', 0, 0, 0, 0, 0, 'N', 'N', 'N', 'N', 'N', 'N', 'N', 1, 'N', 'N', 0, 'N', 'N', 'N', 'N', 'N', 'N', 'S', 'N', 1) ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc007rut (empruc, empemlentauthmethod, empemailtimeout, rutwebsincronizar, emprazsocial, empsite, empvldnumreferencia, empstatus, empemisiondigitacion, empemisionws, empemisionconector, empemisionbd, empemailestado, empemailisgoogle, empemailisoauth, empemlestado, empemlisgoogle, empemlisoauth) " +
				"VALUES ('210000000012', 0, 0, 0, 'Demo S.A.', '', 'N', 1, 0, 0, 0, 0, 'A', 0, 0, 'A', 0, 0) ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc007produtos (empcodigo, procodigo, empchvcript, empdadrelevantes, emplic, empambiente, empchaveparceiro, empstatuslicenca, emplicmigradainhouse) " +
				"VALUES (1, 24, '0123456789abcdef0123456789abcdef', '', '', 3, '', '', 0) ON CONFLICT DO NOTHING");
			return site.LoggedUser(91, "lia@example.com", "Lia");
		}

		/// <summary>velsadex with its branch row 0001 (company 1) checked, as the row's Solicitar click posts it.</summary>
		static string SelectFirstBranch(WebProgramSite.Browser browser, string page) =>
			browser.Submit(page, "EVSOLICITAR.CLICK.0001", "vSOLICITAR_0001", "true", "vGRIDEMPCODIGO_0001", "1", "vGRIDEMPRUC_0001", "210000000012",
				"vGRIDEMPNOMSUCURSAL_0001", "Casa Central", "vGRIDEMPCODDGISUCURSAL_0001", "1", "vEMPCHVCRIPT_0001", "0123456789abcdef0123456789abcdef", "vGRIDAMBIENTE_0001", "3", "vMOSTRANDO2", "10");

		[Fact]
		public void TheLicensingPageSelectsABranchAndTheResolutionPageConfirmsItsTasks()
		{
			WebProgramSite.Browser browser = LoggedUser();
			string page = browser.Get(Link("velsadex.aspx", "false"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Licenciamiento Multiempresa", page);
			Assert.Contains("name=\"vEMPCODIGO\"", page);
			Assert.Contains("name=\"vSOLICITAR_0001\"", page);
			Assert.Contains("value=\"Casa Central\"", page);
			Assert.Contains("No licenciada", page);
			// Below the grid: the paging and the licence request.
			Assert.Contains("name=\"vMOSTRANDO2\"", page);
			Assert.Contains("name=\"CTLPARTNERID\"", page);
			// Checking the branch keeps it in the session for the next pages.
			page = SelectFirstBranch(browser, page);
			Assert.Contains("1 empresas seleccionadas para solicitud de licencia", page);
			// The authorizing resolution page shows its form for the selected company's RUC.
			page = browser.Get("hlic005.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("MAINFORM", page);
			Assert.Contains("Datos de la Resoluci&#243;n Autorizadora - Demo S.A.", page);
			// A resolution of a month still to come schedules the daily report and the inbox reading from then.
			page = browser.Submit(page, "E'CONFIRMAR'.", "vEMPRESNUMERO", "1234", "vEMPRESMES", "3", "vEMPRESANO", "2031");
			Assert.Equal(new[] { "6|03/02/2031", "7|03/01/2031" }, site.Db.Read("SELECT emptartipo, to_char(emptardatainicio, 'MM/DD/YYYY') FROM tnuc007ruttareasagendadas WHERE empruc = '210000000012' ORDER BY emptartipo"));
		}

		[Fact]
		public void TheLicensingPageRefusesAnUnsignedLinkAnIncompleteRequestAndTheLicenceServersRefusal()
		{
			WebProgramSite.Browser browser = LoggedUser();
			browser.Get("velsadex.aspx?true");
			Assert.Equal(403, browser.Status);
			string page = SelectFirstBranch(browser, browser.Get(Link("velsadex.aspx", "false")));
			// The request needs the partner's id, name and e-mail: without them nothing is sent.
			page = browser.Submit(page, "E'SOLICITAR LICENçA'.", "CTLPARTNERID", "", "CTLPERSONNAME", "Lia", "CTLPERSONEMAIL", "", "vAMBIENTE", "3", "vMOSTRANDO2", "10");
			Assert.Contains("Todos los datos anteriores son obligatorios.", page);
			Assert.Equal(new[] { "|" }, site.Db.Read("SELECT empstatuslicenca, empchaveparceiro FROM tnuc007produtos WHERE empcodigo = 1"));
			// With the data, the request goes to the licence server of web service 10 (here a closed port of this
			// machine): refused, the error is shown and the branch stays without a licence, its partner recorded.
			site.Db.Execute("INSERT INTO tnuc011 (wsvcodigo, wsvambiente, wsvprotocolo, wsvservidor, wsvurlbase, wsvporta, wsvdescricao) VALUES (10, 3, 0, '127.0.0.1', '/licencas', 9, 'Licencias') ON CONFLICT DO NOTHING");
			page = browser.Submit(page, "E'SOLICITAR LICENçA'.", "CTLPARTNERID", "SOC1", "CTLPERSONNAME", "Lia", "CTLPERSONEMAIL", "lia@example.com", "vAMBIENTE", "3", "vMOSTRANDO2", "10");
			Assert.Contains("[800] - ERROR", page);
			Assert.DoesNotContain("correctamente", page);
			Assert.Equal(new[] { "|SOC1" }, site.Db.Read("SELECT empstatuslicenca, empchaveparceiro FROM tnuc007produtos WHERE empcodigo = 1"));
		}
	}
}
