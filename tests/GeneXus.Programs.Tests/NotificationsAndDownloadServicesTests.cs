using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The services of parts 001-089, as their clients call them through the web host.
	/// </summary>
	public class NotificationsAndDownloadServicesTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public NotificationsAndDownloadServicesTests(WebProgramSite site)
		{
			this.site = site;
		}

		static string Notificaciones(long company, string from, string to, string category = "") =>
			"{\"ConsultaNotificaciones\":{\"Encabezado\":{\"EmpCodigo\":\"" + company + "\",\"EmpPK\":\"\",\"EmpCK\":\"\"},\"Filtros\":{\"NotCategoria\":\"" + category
			+ "\",\"NotEstado\":\"\",\"Notfechahorainicio\":\"" + from + "\",\"NotFechaHoraFinal\":\"" + to + "\"}}}";

		/// <summary>
		/// The notifications query (REST /rest/wse_consultanotificaciones): the company's notifications of the date range,
		/// those of its RUC and of its company codes, each with a link to pelnora031 on the company's host; a category
		/// filter keeps that category; a range over 60 days gets the service's error 218.
		/// </summary>
		[Fact]
		public void ConsultaNotificacionesListsTheCompanysNotificationsOfTheRange()
		{
			site.Db.Row("tnuc007", "empcodigo,empruc,emphstretlinks,empsucstatus", 3101L, "210000310019", "https://host.example/", (short)1);
			site.Db.Row("tnuc017", "notsequencial,notempruc,notacao,notstatus,notdescricao,notdatahora,notcodigo", 31011L, "210000310019", (short)1, (short)1, "CAE por vencer", new DateTime(2026, 3, 10, 9, 0, 0), (short)1);
			site.Db.Row("tnuc017", "notsequencial,notempcodigo,notacao,notstatus,notdescricao,notdatahora,notcodigo", 31012L, 3101L, (short)2, (short)1, "Certificado por vencer", new DateTime(2026, 3, 11, 9, 0, 0), (short)1);
			site.Db.Row("tnuc017", "notsequencial,notempruc,notacao,notstatus,notdescricao,notdatahora,notcodigo", 31013L, "210000310019", (short)1, (short)1, "Fuera del rango", new DateTime(2026, 5, 1, 9, 0, 0), (short)1);

			(int status, string answer) = site.Send("POST", "rest/wse_consultanotificaciones", Notificaciones(3101, "2026-03-01T00:00:00", "2026-03-31T00:00:00"));
			Assert.Equal(200, status);
			JToken reply = JObject.Parse(answer)["ConsultaNotificacionesRetorno"];
			Assert.True(0 == (int)reply["Encabezado"]["MsgCod"], answer);
			Assert.Equal(new[] { "31011|CAE por vencer", "31012|Certificado por vencer" }, reply["Listanotificaciones"].Select(n => (string)n["Notsecuencial"] + "|" + (string)n["Notdescripcion"]).OrderBy(n => n).ToArray());
			Assert.StartsWith("https://host.example/pelnora031.aspx?", (string)reply["Listanotificaciones"][0]["NotLink"]);

			(status, answer) = site.Send("POST", "rest/wse_consultanotificaciones", Notificaciones(3101, "2026-03-01T00:00:00", "2026-03-31T00:00:00", "2"));
			Assert.Equal(new[] { "31012" }, JObject.Parse(answer)["ConsultaNotificacionesRetorno"]["Listanotificaciones"].Select(n => (string)n["Notsecuencial"]).ToArray());

			(status, answer) = site.Send("POST", "rest/wse_consultanotificaciones", Notificaciones(3101, "2026-01-01T00:00:00", "2026-03-31T00:00:00"));
			Assert.Equal(218, (int)JObject.Parse(answer)["ConsultaNotificacionesRetorno"]["Encabezado"]["MsgCod"]);
		}

		/// <summary>
		/// The received receipts' download (REST /rest/wse_descargarecibidos): a request with no filter at all is
		/// refused with the service's error 186 and its text before any search.
		/// </summary>
		[Fact]
		public void DescargaRecibidosRefusesARequestWithoutFilters()
		{
			(int status, string answer) = site.Send("POST", "rest/wse_descargarecibidos",
				"{\"DescargaCFERecibidos\":{\"Encabezado\":{\"EmpCodigo\":\"3101\"},\"Filtros\":{}}}");
			Assert.Equal(200, status);
			JToken header = JObject.Parse(answer)["DescargaCFERecibidosRetorno"]["Encabezado"];
			Assert.True(186 == (int)header["MsgCod"], answer);
			Assert.False(string.IsNullOrWhiteSpace((string)header["MsgDsc"]), answer);
		}

		/// <summary>
		/// The download's date-filter type (Cfefechafiltro) must be one of its domain's values (1-3): pcfe079 answers
		/// another with error 896 before any search.
		/// </summary>
		[Fact]
		public void DescargaRecibidosRefusesAnUnknownDateFilterType()
		{
			(int status, string answer) = site.Send("POST", "rest/wse_descargarecibidos",
				"{\"DescargaCFERecibidos\":{\"Encabezado\":{\"EmpCodigo\":\"3101\"},\"Filtros\":{\"FechaIni\":\"2026-03-01\",\"FechaFin\":\"2026-03-31\",\"Cfefechafiltro\":7}}}");
			Assert.Equal(200, status);
			Assert.True(896 == (int)JObject.Parse(answer)["DescargaCFERecibidosRetorno"]["Encabezado"]["MsgCod"], answer);
		}
	}
}
