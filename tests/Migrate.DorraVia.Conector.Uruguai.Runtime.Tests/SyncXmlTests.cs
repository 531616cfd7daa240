using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Retorno;
using Migrate.DorraVia.Conector.Uruguai.Runtime.GX;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Sincronizacao;
using SQLite;
using Xunit;
using Empresa = Migrate.DorraVia.Conector.Uruguai.Entidades.Empresa;

// The printer dialog's sample print as the connector asks for it: what the point holds plus its
// files, through PPDE001 to the web program's offline component appde001 in process, on a database
// of the test's own.
public class SyncXmlTests
{
    [Fact]
    public void OfflineComponentAnswersEachFileOfThePointsSynchronization()
    {
        var arquivo = Path.Combine(Path.GetTempPath(), "sync202-" + Guid.NewGuid().ToString("N") + ".db");
        var temp = Path.Combine(Directory.GetCurrentDirectory(), "temp");
        var criada = !Directory.Exists(temp);
        try
        {
            SincronizacionPDERespuesta retorno;
            using (var con = new SQLiteConnection(arquivo))
            {
                Startup.StartDatabase(con);
                con.Insert(new PontoEmissao { IdDorraVia = 7, Apelido = "Caja 1", Status = 1 });
                var emp = new Empresa { IdentificacaoNacional = "210000000011", RazaoSocial = "Empresa SA", Status = StatusEmpresa.Bloqueada };
                con.Insert(emp);
                con.Insert(new Filial { EmpresaId = emp.Id, CodigoDorravia = 3, NomeFilial = "Central", Status = StatusEmpresa.Liberada });
                retorno = Sincronizador.FromDatabase(con);
            }
            retorno.Arquivos.Add(new Arquivo { ArqNome = "Ejemplo.pdf", ArqConteudo = "2", ArqAcao = 3 });
            retorno.Arquivos.Add(new Arquivo { ArqNome = "a.xml", ArqConteudo = "<Otro>x</Otro>", ArqAcao = 1 });

            var gx = new PPDE001();
            Assert.True(gx.IsGxInstanceOk, gx.LastException?.ToString());
            var offline = gx.Udp(retorno);

            // The sample is refused for the blocked company found through the branch's RUC (550).
            var exemplo = offline.Archivos[0];
            Assert.Equal("Ejemplo.pdf", exemplo.ArqNome);
            Assert.False(exemplo.ArqProcesado);
            Assert.Equal("550", exemplo.CFEs.Single().ErrorCode);
            // A file of an unknown kind is answered with 75 naming its root tag.
            var outro = offline.Archivos[1];
            Assert.Equal("a.xml", outro.ArqNome);
            Assert.False(outro.ArqProcesado);
            var cabecalho = XDocument.Parse(outro.ArqRespuesta).Descendants("Encabezado").Single();
            Assert.Equal("75", (string)cabecalho.Element("MsgCod"));
            Assert.EndsWith("\"Otro\"", (string)cabecalho.Element("MsgDsc"));
            Assert.Equal(2, offline.Archivos.Count);
        }
        finally
        {
            File.Delete(arquivo);
            if (criada && Directory.Exists(temp))
                Directory.Delete(temp, true);
        }
    }
}
