/*
 * Exercises the connector's SQLite entities, each test on its own in-memory database built by
 * Banco. The tests cover four areas: schema upgrades through Startup.UpdateDatabase and their
 * rollback on failure, creating a company together with its branch, the proxy password kept
 * encrypted in PontoEmissao, and printer settings round-tripped through XML. Banco has to run
 * first, because PontoEmissao.GetPontoEmissao reads the single row it inserts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Crypt;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using SQLite;
using Xunit;

public class EntidadesTests
{
    // A fresh connector database (SQLite through the native e_sqlite3) at schema version v.
    static SQLiteConnection Banco(decimal v, int lote = 40)
    {
        // An ":memory:" connection gets a private database, so no test sees another's rows.
        var con = new SQLiteConnection(":memory:");
        Startup.StartDatabase(con);
        // This row holds the version UpdateDatabase starts from and the batch size that one step
        // rewrites.
        con.Insert(new PontoEmissao { VersaoDatabase = v, QuantidadeDocumentosLote = lote });
        return con;
    }

    [Fact]
    public void UpdateDatabaseRunsEveryStepUpToTheCurrentVersion()
    {
        // At version 0 every step runs, and the branch and the "off" document give the steps data
        // to convert: the status becomes "2" and the branch gains ImpressaoDadosEmissor.
        var con = Banco(0M);
        con.Insert(new Filial { CodigoDorravia = 5 });
        con.Insert(new Documento { Status = "off", Tipo = "101", Serie = "A", Numero = "1", Base64DocumentoAssinado = "x" });
        var log = new List<string>();
        // Messages reach the list only after Enable, and the last one is checked once the update
        // ends.
        var logger = new ActionLogger(log.Add);
        logger.Enable();
        Startup.UpdateDatabase(con, logger);
        var ponto = PontoEmissao.GetPontoEmissao(con);
        Assert.Equal(Startup.DATABASE_VERSION, ponto.VersaoDatabase);
        // The lot size of 40 set by Banco is replaced with 25 by a step.
        Assert.Equal(25, ponto.QuantidadeDocumentosLote);
        var doc = Documento.GetAllOffline(con, 10).Single();
        Assert.Equal("2", doc.Status);
        Assert.True(Filial.GetFilialByCodigoDorravia(con, 5).ImpressaoDadosEmissor);
        Assert.Equal("UAtualizacao_BDAtualizado", log.Last());
    }

    [Fact]
    public void AFailingStepIsRolledBackAndStopsTheUpdate()
    {
        // Step 1.2.1 exports each company's certificate from the store; one that is not there fails it.
        var con = Banco(10.2M);
        Assert.True(Empresa.NovaEmpresa(con, new Empresa { IdentificacaoNacional = "211111110018", CertificadoSerialNumber = "00" }, new Filial { CodigoDorravia = 1 }));
        Startup.UpdateDatabase(con);
        // The version stays at 10.2 and no InformacaoEmpresa row is left, so the failed step's
        // writes are undone and no later step is committed.
        Assert.Equal(10.2M, PontoEmissao.GetPontoEmissao(con).VersaoDatabase);
        Assert.Empty(con.Table<InformacaoEmpresa>());
    }

    [Fact]
    public void NovaEmpresaStoresTheCompanyWithItsMainBranch()
    {
        var con = Banco(15M);
        Empresa.NovaEmpresa(con, new Empresa { IdentificacaoNacional = "211111110018" }, new Filial { CodigoDorravia = 7 });
        var emp = Empresa.GetEmpresaByIdNacional(con, "211111110018");
        Assert.Equal(7, emp.GetFiliais(con).Single().CodigoDorravia);
        // Looking up an unknown national id gives null rather than an exception.
        Assert.Null(Empresa.GetEmpresaByIdNacional(con, "219999990010"));
    }

    [Fact]
    public void NovaEmpresaThatCannotInsertItsBranchRollsBack()
    {
        var con = Banco(15M);
        // The branch's insert fails, as on a constraint violation.
        con.Execute("CREATE TRIGGER semfilial BEFORE INSERT ON Filial BEGIN SELECT RAISE(ABORT, 'filial'); END");
        Assert.False(Empresa.NovaEmpresa(con, new Empresa { IdentificacaoNacional = "211111110018" }, new Filial { CodigoDorravia = 7 }));
        // The failure comes back as false with no transaction left open, and the company row
        // written before the branch is gone too.
        Assert.False(con.IsInTransaction);
        Assert.Null(Empresa.GetEmpresaByIdNacional(con, "211111110018"));
    }

    [Fact]
    public void ProxyPasswordIsStoredEncrypted()
    {
        var con = Banco(15M);
        var ponto = PontoEmissao.GetPontoEmissao(con);
        // While UsarProxy is unset, no proxy is returned.
        Assert.Null(ponto.GetProxyConfig());
        ponto.UsarProxy = true; ponto.ProxyHost = "127.0.0.1"; ponto.ProxyPorta = 3128; ponto.ProxyUser = "u";
        ponto.ProxySenha = Criptografia.EncryptStringToBase64String("segredo", "");
        con.Update(ponto);
        var proxy = (WebProxy)PontoEmissao.GetPontoEmissao(con).GetProxyConfig();
        Assert.Equal("http://127.0.0.1:3128/", proxy.Address.ToString());
        Assert.Equal("segredo", ((NetworkCredential)proxy.Credentials).Password);
    }

    [Fact]
    public void PrinterSettingsExportAndImportThroughXml()
    {
        var conf = new ConfigImpressao { ApelidoImpressora = "caja", FormatoImpressao = FormatoImpressao.Rolo70, TipoImpressor = TipoImpressor.Diretorio, ConfiguracaoMargem = ConfiguracaoMargem.MargemPersonalizada, MargemLeft = 100 };
        var xml = ImpressorasConfigExport.FromConfigs(new[] { conf }).ToXml();
        // The XML uses its own element names and value spellings, such as Rollo70 for Rolo70, so
        // enum names are mapped rather than copied.
        Assert.Contains("<FormatoImpresion>Rollo70</FormatoImpresion>", xml);
        // ToConfigs stamps each config with the point id it is given, here 3.
        var back = xml.FromXml<ImpressorasConfigExport>().ToConfigs(3).Single();
        // MargemLeft is rounded to six places before the comparison, so only that precision has to
        // survive the XML round trip.
        Assert.Equal(new object[] { 3, "caja", FormatoImpressao.Rolo70, TipoImpressor.Diretorio, ConfiguracaoMargem.MargemPersonalizada, 100.0 },
            new object[] { back.PontoEmissaoId, back.ApelidoImpressora, back.FormatoImpressao, back.TipoImpressor, back.ConfiguracaoMargem, System.Math.Round(back.MargemLeft, 6) });
    }
}
