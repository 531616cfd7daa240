using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Common.ControleTimeout;
using Migrate.DorraVia.Conector.Uruguai.Crypt;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Runtime;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Emissao.Retorno;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Impressao.Retorno;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Retorno;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Impressao;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Sincronizacao;
using Migrate.DorraVia.Conector.Uruguai.Runtime.SincronizacaoCFE;
using Migrate.DorraVia.Conector.Uruguai.Service;
using SQLite;
using Xunit;
using Empresa = Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Retorno.Empresa;
using Encabezado = Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Retorno.Encabezado;
using Sucursal = Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Retorno.Sucursal;

// The connector's runtime on its own database (dorraviaconector.db beside the test) against a
// DorraVia server played by an HttpListener on 127.0.0.1 that answers every SOAP call with one reply.
public class RuntimeTests : IDisposable
{
    readonly string pasta = Path.Combine(Path.GetTempPath(), "rt202-" + Guid.NewGuid().ToString("N"));
    readonly List<string> log = new List<string>();
    readonly ActionLogger logger;
    HttpListener servidor;
    string resposta;
    readonly List<string> pedidos = new List<string>();

    public RuntimeTests()
    {
        Directory.CreateDirectory(pasta);
        logger = new ActionLogger(log.Add);
        logger.Enable();
        ControleTimeout.BloqueioAtivo = false;
        var con = DB.GetConnection();
        Startup.StartDatabase(con);
        foreach (var tabela in new[] { "AutorizacaoEmissao", "ConfigImpressao", "Documento", "Empresa", "FaixaAutorizacao", "Filial", "InformacaoEmpresa", "InformacaoFilial", "PontoEmissao", "ControleAtualizacao", "ControleErro", "ParametrosDinamicos", "CodigoFilialDgi" })
            con.Execute("DELETE FROM " + tabela);
        con.Execute("DELETE FROM sqlite_sequence");
    }

    public void Dispose()
    {
        if (servidor != null) servidor.Close();
        Directory.Delete(pasta, true);
    }

    // The server: a GET (the connection check) gets 200, a POST the SOAP answer carrying resposta,
    // encrypted as the services send it.
    string Servidor(string operacao)
    {
        string host;
        servidor = LocalServer.Serve(ctx =>
        {
            var corpo = new StreamReader(ctx.Request.InputStream).ReadToEnd();
            var texto = "ok";
            if (ctx.Request.HttpMethod == "POST")
            {
                lock (pedidos) pedidos.Add(corpo);
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                texto = "<?xml version=\"1.0\" encoding=\"utf-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body>"
                    + $"<{operacao}.ExecuteResponse xmlns=\"KB_Factura\"><Xmlretorno>{SecurityElement.Escape(Criptografia.EncryptStringToBase64String(resposta))}</Xmlretorno></{operacao}.ExecuteResponse></SOAP-ENV:Body></SOAP-ENV:Envelope>";
            }
            var bytes = Encoding.UTF8.GetBytes(texto);
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }, out host);
        return host;
    }

    // The XML that a SOAP request carried in its Xmlentrada.
    static System.Xml.Linq.XElement Entrada(string pedido)
    {
        return System.Xml.Linq.XElement.Parse(System.Xml.Linq.XDocument.Parse(pedido).Descendants(System.Xml.Linq.XName.Get("Xmlentrada", "KB_Factura")).Single().Value);
    }

    PontoEmissao Ponto(string host = "http://127.0.0.1:1/")
    {
        var pdv = new PontoEmissao
        {
            IdDorraVia = 7, ChaveAcesso = "chave", Host = host, Status = 1,
            DiretorioEntrada = Path.Combine(pasta, "Entrada"), DiretorioSaida = Path.Combine(pasta, "Salida")
        };
        DB.GetConnection().Insert(pdv);
        Directory.CreateDirectory(pdv.DiretorioEntrada);
        return pdv;
    }

    // A reader that "prints" a copy of the PDF it is handed under the printer's name, as the
    // directory printing starts it: reader /t "file.pdf" "printer".
    string Leitor(string corpo)
    {
        var leitor = Path.Combine(pasta, "leitor.sh");
        File.WriteAllText(leitor, "#!/bin/sh\n" + corpo + "\n");
        System.Diagnostics.Process.Start("chmod", "+x " + leitor).WaitForExit();
        return leitor;
    }

    [Fact]
    public void EmissorSendsTheFilesOfTheInputFolderAndWritesEachAnswer()
    {
        var pdv = Ponto(Servidor("WS_EmissionPDE"));
        File.WriteAllText(Path.Combine(pdv.DiretorioEntrada, "f1.xml"), "<EnvioCFE><Encabezado><EmpCodigo>3</EmpCodigo></Encabezado></EnvioCFE>");
        File.WriteAllText(Path.Combine(pdv.DiretorioEntrada, "leiame.txt"), "not a document");
        resposta = new EmissionPDERetorno
        {
            Encabezado = new EncabezadoRetorno { ErrorCode = "0" },
            Datos = new Datos { Online = new List<Online> { new Online { ArqNome = "f1.xml", XMLRespuesta = "<EnvioCFERespuesta>ok</EnvioCFERespuesta>" } } }
        }.ToXml(false);

        new Emissor(pdv, new Impressor(pdv, logger), logger).IniciarCiclo();

        Assert.Equal("<EnvioCFERespuesta>ok</EnvioCFERespuesta>", File.ReadAllText(Path.Combine(pdv.DiretorioSaida, "f1.xml")));
        Assert.False(File.Exists(Path.Combine(pdv.DiretorioEntrada, "f1.xml")));
        Assert.True(File.Exists(Path.Combine(pdv.DiretorioEntrada, "leiame.txt")));
        var online = Entrada(pedidos.Single()).Element("Datos").Element("Online").Element("OnlineItem");
        Assert.Equal("f1.xml", online.Element("ArqNome").Value);
        Assert.StartsWith("<EnvioCFE>", online.Element("XML").Value);
    }

    [Fact]
    public void EmissorRefusedWindowLeavesTheFilesForTheNextCycle()
    {
        var pdv = Ponto(Servidor("WS_EmissionPDE"));
        File.WriteAllText(Path.Combine(pdv.DiretorioEntrada, "f1.xml"), "<EnvioCFE/>");
        resposta = new EmissionPDERetorno { Encabezado = new EncabezadoRetorno { ErrorCode = "110", ErrorDsc = "CK" } }.ToXml(false);

        new Emissor(pdv, new Impressor(pdv, logger), logger).IniciarCiclo();

        Assert.True(File.Exists(Path.Combine(pdv.DiretorioEntrada, "f1.xml")));
        Assert.False(Directory.Exists(pdv.DiretorioSaida));
    }

    [Fact]
    public void FailedFileGoesToProcerroAndReturnsUntilItsSixthFailure()
    {
        var pdv = Ponto();
        var dirs = pdv.GetConjuntoDiretorios();
        var arquivo = Path.Combine(pdv.DiretorioEntrada, "ruim.xml");
        File.WriteAllText(arquivo, "<x/>");
        var emissor = new Emissor(pdv, new Impressor(pdv, logger), logger);

        emissor.EnviarProErro(arquivo, dirs, new FormatException("ruim"));
        Assert.True(File.Exists(Path.Combine(pdv.DiretorioEntrada, "procerro", "ruim.xml")));
        Assert.Equal(0, ControleErro.GetErroByNome(DB.GetConnection(), "ruim.xml").Tentativas);

        Emissor.RetornarArquivosParaEntrada();
        Assert.True(File.Exists(arquivo));

        for (int i = 0; i < 5; i++)
            emissor.EnviarProErro(arquivo, dirs, new FormatException("ruim"));
        Assert.Equal(5, ControleErro.GetErroByNome(DB.GetConnection(), "ruim.xml").Tentativas);
        Emissor.RetornarArquivosParaEntrada();
        Assert.False(File.Exists(arquivo));
    }

    [Fact]
    public void ASecondReturnPassKeepsTheReturnedFile()
    {
        var pdv = Ponto();
        var arquivo = Path.Combine(pdv.DiretorioEntrada, "ruim.xml");
        File.WriteAllText(arquivo, "<x/>");
        new Emissor(pdv, new Impressor(pdv, logger), logger).EnviarProErro(arquivo, pdv.GetConjuntoDiretorios(), new FormatException("ruim"));

        // Each directory of a cycle runs the return pass, so a returned file meets it again.
        Emissor.RetornarArquivosParaEntrada();
        Emissor.RetornarArquivosParaEntrada();

        Assert.Equal("<x/>", File.ReadAllText(arquivo));
    }

    [Fact]
    public void DirectoryPrintingHandsTheDecodedPdfToTheReaderPerCopy()
    {
        var pdv = Ponto();
        var saida = Path.Combine(pasta, "impressos");
        Directory.CreateDirectory(saida);
        var config = new ConfigImpressao { PontoEmissaoId = pdv.Id, ApelidoImpressora = "caja", NomeImpressora = "HP \"1\"", TipoImpressor = TipoImpressor.Diretorio, TimeoutImpressao = 10,
            CaminhoLeitorPDF = Leitor($"cp \"$2\" \"{saida}/$3-$$.pdf\"") };
        DB.GetConnection().Insert(config);
        DB.GetConnection().Insert(new Filial { CodigoDorravia = 3, DorraviaTipoImpressao = 1 });
        var pdf = Encoding.ASCII.GetBytes("%PDF-1.4 teste");
        var doc = new Impresion { CFERepImpressa = Convert.ToBase64String(pdf), ImpCantidad = 2, Impresora = "caja" };

        Assert.True(new Impressor(pdv, logger).Imprimir(doc, 3));

        var copias = Directory.GetFiles(saida);
        Assert.Equal(2, copias.Length);
        Assert.All(copias, c => Assert.Equal(pdf, File.ReadAllBytes(c)));
        Assert.All(copias, c => Assert.StartsWith("HP 1-", Path.GetFileName(c)));
    }

    [Fact]
    public void PrintingRulesOfTheBranchAndTheReadersErrors()
    {
        var pdv = Ponto();
        var config = new ConfigImpressao { PontoEmissaoId = pdv.Id, ApelidoImpressora = "caja", TipoImpressor = TipoImpressor.Diretorio, TimeoutImpressao = 1, CaminhoLeitorPDF = Leitor("trap '' TERM\nsleep 5") };
        DB.GetConnection().Insert(config);
        var impressor = new Impressor(pdv, logger);
        var doc = new Impresion { CFERepImpressa = Convert.ToBase64String(new byte[] { 1 }), Impresora = "caja" };

        // No printing for the branch (0), and SincronizarNoLocal (3) prints only offline documents.
        Assert.False(impressor.Imprimir(doc, new Filial { DorraviaTipoImpressao = 0 }));
        Assert.False(impressor.Imprimir(doc, new Filial { DorraviaTipoImpressao = 3 }, false));

        // A reader still running when the timeout ends, and not closing when asked, is killed and
        // the task rejected.
        var tarefa = impressor.ForcarImpressao(doc);
        Assert.Equal("R", tarefa.FilEstadoTarea);
        Assert.Equal(Textos.GetString("UImpressor_Timeout", 1), tarefa.FilErrDesc);

        // A document with no printed representation, or whose printer nickname has no setup.
        Assert.Equal("R", impressor.ForcarImpressao(new Impresion { Impresora = "caja" }).FilEstadoTarea);
        var semConfig = impressor.ForcarImpressao(new Impresion { Impresora = "outra", CFERepImpressa = "AQ==" });
        Assert.Equal(Textos.GetString("UImpressor_ImpNaoEncontrada"), semConfig.FilErrDesc);
    }

    static SincronizacionPDERespuesta Resposta(int intervalo)
    {
        return new SincronizacionPDERespuesta
        {
            Encabezado = new Encabezado { ErrorCode = "0", PdeCodigo = 7, Apodo = "Caja 1", MaxSincronizacion = intervalo, Status = 1, URLDorraVia = "http://127.0.0.1:1/dv", FchHorSincronizacion = new DateTime(2026, 1, 2) },
            Empresas = new List<Empresa> { new Empresa { ErrorCode = "201", EmpRuc = "210000000011", EmpRazSocial = "Empresa SA", EmpStatus = 1, EmpResAno = "2026", EmpResNumero = "55" } },
            Sucursales = new List<Sucursal> { new Sucursal { EmpRuc = "210000000011", EmpCodigo = 3, EmpNomSucursal = "Central", EmpImpTipo = 1, EmpImpNvoFormato = "1", EmpEndDorraviaWeb = "http://web",
                CodigosSucursalDGI = new List<CodSucDGI> { new CodSucDGI { EmpSucCodDGI = 4, EmpSucSequencial = 1, EmpSucFechaVigencia = new DateTime(2026, 1, 1) } } } },
            CAEs = new List<CAE> { new CAE { EmpRuc = "210000000011", CAESeq = 9, CAETipoCFE = "101", CAESerie = "A", CAENroIni = 1, CAENroFim = 100, CAEId = "900",
                RangosCAE = new List<RangoCAE> { new RangoCAE { EmpCodigo = 3, FxaCodigo = 11, FxaApelido = "caja", EmpCAENroIni = 1, EmpCAENroFim = 50 } } } },
            CFEs = new List<CFE> { new CFE { EmpCodigo = 3, CFEtipo = "101", CFESerie = "A ", CFENumero = "5", CFEStatus = "2" } },
            ParametrosDinamicos = new List<ParametrosDinamicos> { new ParametrosDinamicos { Tipo = 1, Chave = "k", Campo = "c", Valor = "v" } }
        };
    }

    [Fact]
    public void SynchronizationFromTheServerStoresPointCompanyBranchAuthorizationsAndDocuments()
    {
        var host = Servidor("WS_SincronizacionPDE");
        Ponto(host);
        resposta = Resposta(5).ToXml();

        new Sincronizador(DB.GetConnection(), logger, null, null).SincronizarComServidor();

        var con = DB.GetConnection();
        var pdv = PontoEmissao.GetPontoEmissao(con);
        Assert.Equal("Caja 1", pdv.Apelido);
        Assert.Equal(300, pdv.IntervaloSegundosAtualizacao);
        Assert.Equal("http://127.0.0.1:1/dv/", pdv.Host);
        var emp = Migrate.DorraVia.Conector.Uruguai.Entidades.Empresa.GetEmpresaByIdNacional(con, "210000000011");
        Assert.Equal("Empresa SA", emp.RazaoSocial);
        Assert.Equal("55", InformacaoEmpresa.GetInfo(con, emp, "UruguayNumeroResolucao").ValorInformacao);
        var fil = Filial.GetFilialByCodigoDorravia(con, 3);
        Assert.Equal("Central", fil.NomeFilial);
        Assert.Equal(4, CodigoFilialDgi.GetByIdFilial(con, fil.Id).Single().Codigo);
        var aut = AutorizacaoEmissao.GetByDorraviaId(con, emp, 9);
        Assert.Equal(50, FaixaAutorizacao.GetFaixaByDorraviaId(con, fil, aut.Id, 11).NumeracaoFinal);
        Assert.Equal("2", Documento.GetDocumento(con, fil, 101, "A", 5).Status);
        Assert.Equal("v", ParametrosDinamicos.GetParametro(con, 1, "k", "c").Valor);

        // The request named the point.
        var pedido = Entrada(pedidos.Single());
        Assert.Equal("7", pedido.Element("Encabezado").Element("PdeCodigo").Value);

        // What the point holds goes back out the same way (the offline component's input).
        var daBase = Sincronizador.FromDatabase(con);
        Assert.Equal("210000000011", daBase.Sucursales.Single().EmpRuc);
        Assert.Equal(50, daBase.CAEs.Single().RangosCAE.Single().EmpCAENroFim);
    }

    [Fact]
    public void SynchronizationErrorHeadersChangeNothingButACancelledPoint()
    {
        Ponto();
        var sinc = new Sincronizador(DB.GetConnection(), logger, null, null);
        var resp = Resposta(5);
        resp.Encabezado.ErrorCode = "300";
        Assert.False(sinc.AtualizarConector(resp));
        Assert.Null(Filial.GetFilialByCodigoDorravia(DB.GetConnection(), 3));

        resp.Encabezado.ErrorCode = "626";
        Assert.False(sinc.AtualizarConector(resp));
        Assert.Equal(2, PontoEmissao.GetPontoEmissao(DB.GetConnection()).Status);
        Assert.False(sinc.AtualizarConector((SincronizacionPDERespuesta)null));
    }

    [Fact]
    public void OfflineDocumentsAreSentAndFinalAnswersClearThem()
    {
        var pdv = Ponto(Servidor("WS_EmissionPDE"));
        var con = DB.GetConnection();
        var fil = new Filial { CodigoDorravia = 3 };
        con.Insert(fil);
        var final = new Documento { FilialId = fil.Id, Tipo = "101", Serie = "A", Numero = "1", Status = "1", Sincronizar = true, Base64DocumentoAssinado = "PENGRT4=" };
        var pendente = new Documento { FilialId = fil.Id, Tipo = "101", Serie = "A", Numero = "2", Status = "1", Sincronizar = true, Base64DocumentoAssinado = "PENGRT4=" };
        con.Insert(final);
        con.Insert(pendente);
        resposta = new EmissionPDERetorno
        {
            Encabezado = new EncabezadoRetorno { ErrorCode = "0" },
            Datos = new Datos { Offline = new List<Offline> {
                new Offline { EmpCodigo = 3, CFETipo = 101, CFESerie = "A", CFENumero = 1, CFEStatus = 2 },
                new Offline { EmpCodigo = 3, CFETipo = 101, CFESerie = "A", CFENumero = 2, CFEStatus = 1, Erros = new List<Erro> { new Erro { ErrorCode = "31", ErrorDsc = "firma" } } } } }
        }.ToXml(false);

        new SincronizadorCfe(PontoEmissao.GetPontoEmissao(con), logger).IniciarCiclo();

        Assert.Equal(new[] { "PENGRT4=", "PENGRT4=" }, Entrada(pedidos.Single()).Descendants("CFEXML").Select(x => x.Value));
        var depois = con.Get<Documento>(final.Id);
        Assert.False(depois.Sincronizar);
        Assert.Equal("2", depois.Status);
        Assert.Null(depois.Base64DocumentoAssinado);
        Assert.True(con.Get<Documento>(pendente.Id).Sincronizar);
        Assert.Contains("UMonitor_FalhnorteRiaProcessoOffline", log);
    }

    [Fact]
    public void OfflineErrorAnswerIsWrittenToTheErrorFolder()
    {
        var pdv = Ponto(Servidor("WS_EmissionPDE"));
        var con = DB.GetConnection();
        var fil = new Filial { CodigoDorravia = 3 };
        con.Insert(fil);
        con.Insert(new Documento { FilialId = fil.Id, Tipo = "101", Serie = "A", Numero = "1", Sincronizar = true });
        resposta = new EmissionPDERetorno { Encabezado = new EncabezadoRetorno { ErrorCode = "110", ErrorDsc = "CK" } }.ToXml(false);

        new SincronizadorCfe(PontoEmissao.GetPontoEmissao(con), logger).IniciarCiclo();

        var erro = Directory.GetFiles(Path.Combine(pdv.DiretorioEntrada, "procerro"), "*.reterro").Single();
        Assert.Contains("<ErrorCode>110</ErrorCode>", File.ReadAllText(erro));
    }

    [Fact]
    public void OfflineAnswer635KeepsTheDocumentQueued()
    {
        Ponto(Servidor("WS_EmissionPDE"));
        var con = DB.GetConnection();
        var fil = new Filial { CodigoDorravia = 3 };
        con.Insert(fil);
        var doc = new Documento { FilialId = fil.Id, Tipo = "101", Serie = "A", Numero = "1", Sincronizar = true };
        con.Insert(doc);
        resposta = new EmissionPDERetorno { Encabezado = new EncabezadoRetorno { ErrorCode = "635", ErrorDsc = "x" },
            Datos = new Datos { Offline = new List<Offline> { new Offline { EmpCodigo = 3, CFETipo = 101, CFESerie = "A", CFENumero = 1 } } } }.ToXml(false);

        new SincronizadorCfe(PontoEmissao.GetPontoEmissao(con), logger).IniciarCiclo();

        Assert.True(con.Get<Documento>(doc.Id).Sincronizar);
    }

    [Fact]
    public void UpdateWhosePackageFailsItsHashInstallsNothingAndKeepsTheError()
    {
        Ponto(Servidor("WS_SincronizacionPDE"));

        Migrate.DorraVia.Conector.Uruguai.Runtime.Atualizacao.PreparacaoUpd.IniciarServicoUpd(new Encabezado { HASH = "0123" });

        ControleAtualizacao erro = null;
        for (int i = 0; i < 100 && erro == null; i++, Thread.Sleep(100))
            erro = ControleAtualizacao.GetAllErrosAtualizacao(DB.GetConnection()).FirstOrDefault();
        Assert.StartsWith("Error: Hash MD5 del archivo (" + Hash.HashMD5(Encoding.UTF8.GetBytes("ok")) + ")", erro.ErroDescricao);
        Assert.False(Directory.Exists(Path.Combine(FileUtils.AppPath, "BackupUpdate")));
    }
}
