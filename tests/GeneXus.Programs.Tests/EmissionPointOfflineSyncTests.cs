using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// appde001 (exe ppde001), the answer to a point of emission's offline synchronization: each file
	/// of the payload answered in one XML.
	/// </summary>
	public class EmissionPointOfflineSyncTests
	{
		static string Payload(string files, string branches = "") =>
			"<SDTSincronizacionPDERetorno><Arquivo>" + files + "</Arquivo>" + branches + "</SDTSincronizacionPDERetorno>";

		static string File(short action, string name, string content) =>
			"<ArquivoItem><ArqAcao>" + action + "</ArqAcao><ArqConteudo>" + System.Security.SecurityElement.Escape(content) + "</ArqConteudo><ArqNome>" + name + "</ArqNome></ArquivoItem>";

		/// <summary>Branch 5 suspended (status 2), branch 6 active with its company.</summary>
		const string Branches = "<Sucursal><SucursalItem><EmpCodigo>5</EmpCodigo><EmpRuc>210000000005</EmpRuc><EmpSucStatus>2</EmpSucStatus></SucursalItem>" +
			"<SucursalItem><EmpCodigo>6</EmpCodigo><EmpRuc>210000000006</EmpRuc><EmpSucStatus>1</EmpSucStatus></SucursalItem></Sucursal>" +
			"<Empresa><EmpresaItem><EmpRuc>210000000006</EmpRuc><EmpRazSocial>Empresa</EmpRazSocial><EmpStatus>1</EmpStatus></EmpresaItem></Empresa>";

		static string Sending(long branch) =>
			"<EnvioCFE><Encabezado><EmpCodigo>" + branch + "</EmpCodigo></Encabezado><CFE><CFEItem><IdDoc><CFETipoCFE>101</CFETipoCFE><CFESerie>A</CFESerie>" +
			"<CFENro>1</CFENro><CFEFchEmis>2026-01-02</CFEFchEmis><CFEFmaPago>1</CFEFmaPago></IdDoc></CFEItem></CFE></EnvioCFE>";

		/// <summary>The answer's entries by file name, with the header code of each file's own answer (or of its first receipt).</summary>
		static string[] Answers(string payload)
		{
			return XDocument.Parse(Answer(payload)).Descendants("ArchivoItem").Select(a =>
			{
				string own = (string)a.Element("ArqRespuesta");
				XElement cfe = a.Element("CFE").Element("CFEItem");
				return (string)a.Element("ArqNome") + " " + (string)a.Element("ArqProcesado") + " " +
					(own.Length > 0 ? (string)XDocument.Parse(own).Descendants("MsgCod").First() : "-") +
					(cfe == null ? "" : " " + (string)cfe.Element("ErrorCode") + "/" + (string)cfe.Element("CFEStatus"));
			}).ToArray();
		}

		static string Answer(string payload)
		{
			string temp = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "temp");
			bool made = !Directory.Exists(temp);
			string answer = new appde001().executeUdp(payload);
			if (made && Directory.Exists(temp))
				Directory.Delete(temp, true);
			return answer;
		}

		/// <summary>
		/// ppde001 as its exe, from a folder of its own with its client.exe.config: it answers the payload
		/// and makes its temp folder beside the config.
		/// </summary>
		[Fact]
		public void Ppde001RunsFromItsFolderAndMakesItsTempFolder()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				string folder = MainsTests.Folder(db, "ppde001");
				using (System.Diagnostics.Process p = MainsTests.Start(folder, "ppde001", Payload(File(1, "a.xml", "<Otro>x</Otro>"))))
				{
					string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
					p.WaitForExit();
					Assert.True(p.ExitCode == 0, output);
				}
				bool temp = Directory.Exists(Path.Combine(folder, "temp"));
				Directory.Delete(folder, true);
				Assert.True(temp);
			}
		}

		/// <summary>
		/// Each file gets one entry: an unknown root tag 75 and an online-only request 42, both not
		/// processed; a sample print with no branch 905; print format 7, whose layout stands in no part,
		/// 189; a sending of a suspended branch 550 in its header; a receipt of an active branch that has
		/// no branch DGI code for its date is rejected (842, status 3) before it is numbered or signed.
		/// </summary>
		[Fact]
		public void AnswersEachFileOfThePayloadByItsKindAndTheBranch()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				Assert.Equal(new[] { "a.xml false 75", "b.xml false 42", "c false - 905/0" },
					Answers(Payload(File(1, "a.xml", "<Otro>x</Otro>") + File(1, "b.xml", "<ConsultaCFE></ConsultaCFE>") + File(3, "c", "1"))));
				Assert.Equal(new[] { "c false - 189/0", "e5.xml true 550", "e6.xml true 0 842/3" },
					Answers(Payload(File(3, "c", "7") + File(1, "e5.xml", Sending(5)) + File(1, "e6.xml", Sending(6)), Branches)));
			}
		}

		/// <summary>
		/// A validation file's answer lists only its own receipts: after a sending of branch 6, the
		/// validation of the suspended branch 5 lists none.
		/// </summary>
		[Fact]
		public void AValidationAfterASendingListsOnlyItsOwnReceipts()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				string answer = Answer(Payload(File(1, "e6.xml", Sending(6)) + File(1, "v5.xml", Sending(5).Replace("EnvioCFE", "ValidacionCFE")), Branches));
				Assert.Equal(new[] { 1, 0 }, XDocument.Parse(answer).Descendants("ArchivoItem")
					.Select(a => XDocument.Parse((string)a.Element("ArqRespuesta")).Descendants("ListaCFE").Elements().Count()).ToArray());
			}
		}
	}
}
