using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Xml.Linq;
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Common.Utils;
using Xunit;
using Timeout = Migrate.DorraVia.Conector.Uruguai.Common.ControleTimeout.ControleTimeout;

public class Registro
{
    public string Nome { get; set; }
    public int Numero { get; set; }
}

public class Quebrado
{
    public string Valor { get { throw new InvalidOperationException(); } set { } }
}

public class CommonTests
{
    [Fact]
    public void FileLoggerWritesOnlyWhileEnabledAndRotatesPast10MB()
    {
        var dir = FileUtils.AppPath;
        foreach (var f in Directory.GetFiles(dir, "conector*.log")) File.Delete(f);
        var log = new FileLogger();
        log.UserLog("antes");
        Assert.False(File.Exists(FileUtils.LogFilePath));
        log.Enable();
        log.UserLog("primeira");
        Assert.EndsWith(" - primeira", File.ReadAllLines(FileUtils.LogFilePath).Single());

        // conector.log over 10 MB with four numbered files: the oldest goes, the others move up.
        using (var fs = File.OpenWrite(FileUtils.LogFilePath)) fs.SetLength(10 * 1024 * 1024 + 1);
        for (int i = 1; i <= 4; i++) File.WriteAllText(Path.Combine(dir, "conector" + i + ".log"), "arquivo" + i);
        log.UserLog("segunda");
        Assert.Equal(10 * 1024 * 1024 + 1, new FileInfo(Path.Combine(dir, "conector1.log")).Length);
        Assert.Equal("arquivo3", File.ReadAllText(Path.Combine(dir, "conector4.log")));
        Assert.Equal(2, File.ReadAllLines(FileUtils.LogFilePath).Length);
        foreach (var f in Directory.GetFiles(dir, "conector*.log")) File.Delete(f);
    }

    [Fact]
    public void MultiUserAppLoggerEnablesChildrenAndSurvivesAThrowingOne()
    {
        var linhas = new List<string>();
        var falha = new ActionLogger(s => { throw new Exception(); });
        var multi = new MultiUserAppLogger(null, falha, new ActionLogger(linhas.Add));
        multi.UserLog("desligado");
        multi.Enable();
        multi.AppLog("texto");
        multi.Disable();
        Assert.Equal(new[] { "Logs habilitados!", "texto", "Logs desabilitados!" }, linhas);
    }

    [Fact]
    public void XmlUtilsGetValorConvertsOrGivesDefault()
    {
        var xml = XElement.Parse("<a><n>42</n><t>x</t></a>");
        Assert.Equal(42, XMLUtils.GetValor<int>(xml, "n"));
        Assert.Equal(0, XMLUtils.GetValor<int>(xml, "t"));
        Assert.Null(XMLUtils.GetValor<string>(xml, "falta"));
    }

    [Fact]
    public void SerializacaoRoundTripsXmlAndJson()
    {
        var r = new Registro { Nome = "Empresa", Numero = 7 };
        var xml = r.ToXml(false);
        Assert.Equal("<Registro><Nome>Empresa</Nome><Numero>7</Numero></Registro>", xml);
        Assert.Equal(7, xml.FromXml<Registro>().Numero);
        Assert.Equal("Empresa", r.ToJson().FromJson<Registro>().Nome);
        Assert.Null(new Quebrado().ToXml());
        Assert.Null(Serializacao.FromXmlFile<Registro>(Path.Combine(FileUtils.AppPath, "nao-existe.xml")));
    }

    [Fact]
    public void TimeoutRules()
    {
        Assert.Equal(6000000, Conexao.CalcularTimeout(2, 30000));
        Assert.Equal(30000, Conexao.CalcularTimeout(0, 30000));
        // A block under way is kept by a slow run and cleared by a fast one (20 s when 0 is given).
        Timeout.BloqueioAtivo = true;
        Timeout.VerificarTimeout(20001, 0, 1);
        Assert.True(Timeout.BloqueioAtivo);
        Timeout.VerificarTimeout(20000, 0, 1);
        Assert.False(Timeout.BloqueioAtivo);
    }

    [Fact]
    public void ExisteConexaoAnswersWhetherTheUrlResponds()
    {
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:18731/");
        listener.Start();
        listener.BeginGetContext(ar => { var c = listener.EndGetContext(ar); c.Response.Close(); }, null);
        Assert.True(Conexao.ExisteConexao("http://127.0.0.1:18731/", false));
        listener.Stop();
        Assert.False(Conexao.ExisteConexao("http://127.0.0.1:18731/", false));
    }

    class Contador : ITarefaAcao
    {
        public int Ciclos;
        public void IniciarCiclo() { Ciclos++; }
    }

    [Fact]
    public void TarefaRunsCyclesUntilStopped()
    {
        var acao = new Contador();
        var tarefa = new Tarefa<Contador>(new ActionLogger(null), 5, acao);
        tarefa.Iniciar();
        for (int i = 0; i < 200 && acao.Ciclos < 3; i++) Thread.Sleep(10);
        Assert.True(tarefa.AguardarFinalizacao());
        Thread.Sleep(50); // a cycle already running when it stopped still ends
        int ciclos = acao.Ciclos;
        Thread.Sleep(50);
        Assert.True(ciclos >= 3 && acao.Ciclos == ciclos);
        tarefa.Dispose();
    }

    [Fact]
    public void CopyDirectorySkipsSyncPrintAndLogFolders()
    {
        var src = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        foreach (var d in new[] { "Empresa/Sub", "Sincronizacoes", "ImpressoesDistribuidas", "oldlogs" })
            Directory.CreateDirectory(Path.Combine(src, d));
        File.WriteAllText(Path.Combine(src, "Empresa/Sub/a.txt"), "a");
        var dest = Path.Combine(src, "copia");
        FileUtils.CopyDirectory(src, dest);
        Assert.Equal(new[] { "Empresa" }, Directory.GetDirectories(dest).Select(Path.GetFileName));
        Assert.Equal("a", File.ReadAllText(Path.Combine(dest, "Empresa/Sub/a.txt")));
        Assert.Throws<IOException>(() => FileUtils.CopyDirectory(src, dest));
        Directory.Delete(src, true);
    }

    [Fact]
    public void X509ReadsPfxAndInstallsOnlyAsAdministrator()
    {
        var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // Mono reads PKCS#12 protected with SHA1/3DES, not OpenSSL 3's default AES.
        Sh(dir, "openssl req -x509 -newkey rsa:2048 -nodes -subj /CN=Teste -keyout k.pem -out c.pem -days 2 && " +
            "openssl pkcs12 -export -inkey k.pem -in c.pem -passout pass:senha -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -out c.pfx");
        var cert = x509.FromBase64(Convert.ToBase64String(File.ReadAllBytes(Path.Combine(dir, "c.pfx"))), "senha");
        Assert.True(cert.HasPrivateKey);
        Assert.Null(x509.Find(cert.Issuer, cert.SerialNumber));
        Assert.Equal(x509.IsUserAdministrator(), x509.Install(cert));
        if (x509.IsUserAdministrator())
        {
            Assert.Equal(cert.Thumbprint, x509.Find(cert.Issuer, cert.SerialNumber).Thumbprint);
            var store = x509.GetDefaultStore();
            store.Open(OpenFlags.ReadWrite);
            store.Remove(cert);
            store.Close();
        }
        Directory.Delete(dir, true);
    }

    static void Sh(string dir, string cmd)
    {
        var p = Process.Start(new ProcessStartInfo("/bin/sh", "-c \"" + cmd + "\"") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true });
        p.StandardError.ReadToEnd();
        p.WaitForExit();
        Assert.Equal(0, p.ExitCode);
    }
}
