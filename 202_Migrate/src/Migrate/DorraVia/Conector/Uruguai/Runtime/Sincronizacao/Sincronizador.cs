/*
 * Keeps a local SQLite store of emission-point settings in step with a remote synchronization web
 * service, in both directions. FromDatabase reads the tables into a SincronizacionPDERespuesta
 * snapshot. AtualizarConector applies a received response inside one transaction, in a fixed
 * order: the header goes into PontoEmissao, then companies, branches, CAE authorizations with
 * their ranges, CFE documents and dynamic parameters. The order matters because later steps find
 * rows saved by earlier ones through the rutEmpresas and codigoFiliais caches.
 * SincronizarComServidor builds the outgoing request with per-record version counters and an MD5
 * check code, calls the service and passes the decrypted reply back to AtualizarConector. A static
 * lock serializes these paths, and the background version check also takes that lock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using SQLite;
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Common.ControleTimeout;
using Migrate.DorraVia.Conector.Uruguai.Crypt;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using Migrate.DorraVia.Conector.Uruguai.Interprocess;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Resposta;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Retorno;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Global;
using Migrate.DorraVia.Conector.Uruguai.Runtime.DorraViaUruguaySincronizacion;
using Migrate.DorraVia.Conector.Uruguai.Service;
using Empresa = Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Retorno.Empresa;
using Encabezado = Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Retorno.Encabezado;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.Sincronizacao
{
    /// <summary>
    /// Each instance carries one connection, logger and manager. The two lookup caches live as long
    /// as the instance, so values from one synchronization stay visible to the next one run on the
    /// same object.
    /// </summary>
    public class Sincronizador
    {
        /// <summary>
        /// Objeto Logger
        /// </summary>
        private ILogger logger;
        /// <summary>
        /// Gerenciador
        /// </summary>
        protected IGerenciador server;
        /// <summary>
        /// Conexão SQLite
        /// </summary>
        protected SQLiteConnection con;
        /// <summary>
        /// Referência de emissor pra geração de código CK
        /// </summary>
        protected Emissor emissor;

        /// <summary>
        /// Retorna um objeto SincronizacionPDERespuesta para atualização dos arquivos
        /// </summary>
        public static SincronizacionPDERespuesta FromDatabase(SQLiteConnection sql)
        {
            // Returns null when no PontoEmissao row is found; every list in the result is built
            // only when that row exists.
            var pdv = PontoEmissao.GetPontoEmissao(sql);

            SincronizacionPDERespuesta res = null;

            if (pdv != null)
            {
                res = new SincronizacionPDERespuesta();

                // Header values are copied exactly as stored. Error fields stay null because the
                // snapshot describes local state, not a service reply.
                res.Encabezado = new Encabezado()
                {
                    Apodo = pdv.Apelido,
                    ErrorCode = null,
                    ErrorDsc = null,
                    FchHorSincronizacion = pdv.UltimaAtualizacao,
                    MaxSincronizacion = pdv.IntervaloSegundosAtualizacao,
                    PdeCodigo = pdv.IdDorraVia,
                    Status = pdv.Status,
                    ParUICotizacion = pdv.Cotacao
                };

                res.Empresas = new List<Empresa>();
                res.CAEs = new List<CAE>();
                // CFEs and Arquivos are returned empty; only Empresas, CAEs, Sucursales and
                // ParametrosDinamicos are filled from the tables.
                res.CFEs = new List<CFE>();
                res.Arquivos = new List<Arquivo>();
                res.ParametrosDinamicos = new List<ParametrosDinamicos>();
                /// dicionário para associar o cae ao dbobject.
                /// ele será associado ao cae que irá pra fora, command pattern :)
                var relacao = new Dictionary<CAE, AutorizacaoEmissao>();


                // Parameter rows go out as they are, with no conversion.
                res.ParametrosDinamicos.AddRange(sql.Table<ParametrosDinamicos>());

                foreach (var e in sql.Table<Entidades.Empresa>())
                {
                    // Resolution number and year come from InformacaoEmpresa rows under the same
                    // keys that SalvarEmpresa writes; when a row is missing, the value is null.
                    var resNumero = InformacaoEmpresa.GetInfo(sql, e, "UruguayNumeroResolucao");
                    var resAno = InformacaoEmpresa.GetInfo(sql, e, "UruguayAnoResolucao");
                    // Certificate fields start as empty strings and sequence 0, and are filled
                    // only in the issuer check below. Booleans become "S"/"N", and the certificate
                    // expiry date is written as text in dd/MM/yyyy HH:mm:ss form.
                    var empresa = new Empresa()
                    {
                        EmpRuc = e.IdentificacaoNacional,
                        EmpRazSocial = e.RazaoSocial,
                        EmpStatus = (int)e.Status,
                        ErrorCode = null,
                        ErrorDsc = null,
                        EmpResNumero = resNumero == null ? null : resNumero.ValorInformacao,
                        EmpResAno = resAno == null ? null : resAno.ValorInformacao,
                        EmpSite = e.ImpressaoSitio,
                        CerArquivo = "",
                        CerContrasena = "",
                        CerSequencial = 0,
                        EsqAmbiente = e.DorraviaAmbiente,
                        EmpContriExonerado = e.EmpContriExonerado ? "S" : "N",
                        EmpNormaExoneracion = e.EmpNormaExoneracion,
                        EmpIvaAlDia = e.EmpIvaAlDia ? "S" : "N",
                        CerFchVencimiento = (e == null ? DateTime.MinValue : e.EmpVencimentoCertificado).ToString("dd/MM/yyyy HH:mm:ss"),
                        CerVerDados = e.CerVerDados,
                        EmpVerDados = e.EmpVerDados
                    };

                    // SalvarEmpresa sets CertificadoIssuerName only after a certificate opened
                    // successfully, so companies without one export no certificate data.
                    if (!string.IsNullOrEmpty(e.CertificadoIssuerName))
                    {

                        var senha = "";
                        // The value under this key is decrypted once before export. A missing or
                        // empty row leaves the password as "".
                        var infoSenha = InformacaoEmpresa.GetInfo(sql, e, "4oyOubhsQ5wp0YjeEWPH");
                        if (infoSenha != null && !"".Equals(infoSenha.ValorInformacao))
                        {
                            senha = Criptografia.DecryptBase64ToStringContent(infoSenha.ValorInformacao);
                        }
                        empresa.CerContrasena = senha;

                        // Unlike the password, a missing or empty value here leaves CerArquivo
                        // null rather than the empty default set above.
                        string arquivo = null;
                        var infoArquivo = InformacaoEmpresa.GetInfo(sql, e, "DYstkod2MwagisoIuILC");
                        if (infoArquivo != null && !"".Equals(infoArquivo.ValorInformacao))
                        {
                            arquivo = Criptografia.DecryptBase64ToStringContent(infoArquivo.ValorInformacao);
                        }
                        empresa.CerArquivo = arquivo;
                        empresa.CerSequencial = e.CertificadoSequencial;
                    }
                    res.Empresas.Add(empresa);

                    // Each authorization row of the company becomes one CAE. Its RangosCAE list
                    // starts empty and is filled in the branch loop below.
                    foreach (var dbobj in sql.Table<AutorizacaoEmissao>().Where(x => x.EmpresaId == e.Id))
                    {
                        var cae = new CAE()
                        {
                            EmpRuc = e.IdentificacaoNacional,
                            CAETipoCFE = dbobj.TipoEmissao,
                            CAESerie = dbobj.Serie,
                            CAESeq = dbobj.IdDorravia,
                            CAENroIni = dbobj.NumeracaoInicial,
                            CAENroFim = dbobj.NumeracaoFinal,
                            CAEId = dbobj.IdAutorizacao,
                            CAEDtaVencimento = dbobj.DataVencimento,
                            CAEDtaAutorizacao = dbobj.DataAutorizacao,
                            RangosCAE = new List<RangoCAE>(),
                            CAEEspecial = dbobj.CAEEspecial ? "S" : "N",
                            CAETipoEspecial = dbobj.CAETipoEspecial,
                            CAENormaExoneracion = dbobj.CAENormaExoneracion,
                            CAECCECodigo = dbobj.CAECCECodigo,
                            CAECCEDescricao = dbobj.CAECCEDescricao,
                            CAEVerDados = dbobj.CAEVerDados
                        };
                        res.CAEs.Add(cae);
                        // Links the outgoing CAE object to its row so the branch loop can look up
                        // ranges by the row's Id.
                        relacao.Add(cae, dbobj);
                    }
                }

                res.Sucursales = new List<Sucursal>();
                foreach (var filial in sql.Table<Filial>())
                {
                    // A branch whose company cannot be found is still exported, with a null
                    // EmpRuc.
                    var empRuc = filial.GetEmpresa(sql);
                    // These three lookups read the same keys that SalvarSucursal upserts, so the
                    // exported values match what the last synchronization stored.
                    var endjoin = InformacaoFilial.GetInformacaoFilial(sql, filial, "DorraViaWebUruguai");
                    var pdf = InformacaoFilial.GetInformacaoFilial(sql, filial, "PdfBase64");
                    var qr = InformacaoFilial.GetInformacaoFilial(sql, filial, "QRCode");
                    var filialWS = new Sucursal()
                    {
                        //Sucursal
                        EmpRuc = empRuc == null ? null : empRuc.IdentificacaoNacional,
                        EmpCodigo = filial.CodigoDorravia,
                        EmpCodDGISucursal = filial.CodigoSecretariaFazenda,
                        EmpSucStatus = (int)filial.Status,
                        EmpRepImpLogo = filial.Base64Logomarca,
                        EmpEndDorraviaWeb = NullPropagation.Else(endjoin, x => x.ValorInformacao),
                        EmpNomSucursal = filial.NomeFilial,
                        EmpBase64PDF = NullPropagation.Else(pdf, x => x.ValorInformacao),
                        EmpBase64QRCode = NullPropagation.Else(qr, x => x.ValorInformacao),
                        EmpCFEDatosAvanzados = filial.EmissaoCFEDadosAvancados ? "S" : "N",
                        EmpValidarDadosV15 = filial.EmissaoValidarDados ? "S" : "N",
                        EmpHstRetLinks = filial.EmissaoHostLinksRetorno,
                        EmpImpTipo = filial.DorraviaTipoImpressao,
                        EmpImpNvoFormato = Convert.ToString(filial.ImpressaoNovoFormato),
                        EmpImpColCodigo = filial.ImpressaoColunaCodigo ? "S" : "N",
                        EmpImpIndFaturacao = filial.ImpressaoIndicadorFaturacao ? "S" : "N",
                        EmpImpParceiro = filial.ImpressaoParceiro ? "S" : "N",
                        EmpImpParSoftware = filial.ImpressaoParceiroSoftware,
                        EmpImpSitio = filial.ImpressaoParceiroSitio,
                        EmpImpEmail = filial.ImpressaoParceiroEmail,
                        EmpSucEmlImpressao = filial.ImpressaoEmailPadrao,
                        EmpImpDadosEmissor = filial.ImpressaoDadosEmissor ? "S" : "N",
                        EmpImpCotacao = filial.ImpressaoCotacao ? "S" : "N",
                        EmpImpMontoTotal = filial.ImpressaoMotoTotal ? "S" : "N",
                        EmpImpDtaVenCAE = filial.ImpressaoDataVencimentoCAE ? "S" : "N",
                        EmpSucVerDados = filial.EmpSucVerDados,
                        EmpImpQtdPreServico = filial.EmpImpQtdPreServico
                    };
                    // DGI codes go out in the order GetByIdFilial returns them; a null validity
                    // date is sent as DateTime.MinValue.
                    filialWS.CodigosSucursalDGI = new List<CodSucDGI>();
                    CodigoFilialDgi.GetByIdFilial(sql, filial.Id).ForEach(x =>
                    {
                        filialWS.CodigosSucursalDGI.Add(new CodSucDGI()
                        {
                            EmpSucCodDGI = x.Codigo,
                            EmpSucFechaVigencia = x?.DataVigencia ?? DateTime.MinValue,
                            EmpSucSequencial = x.Sequencial
                        });
                    });

                    res.Sucursales.Add(filialWS);

                    // Every CAE is checked against the current branch, so a CAE collects the
                    // ranges of all branches. For example, if two branches each have one range for
                    // the same authorization, that CAE ends with two entries, each carrying its
                    // own branch code in EmpCodigo.
                    foreach (var cae in res.CAEs)
                    {
                        var autEmis = relacao.ContainsKey(cae) ? relacao[cae] : null;
                        if (autEmis != null)
                        {
                            foreach (var faixa in FaixaAutorizacao.GetByAutorizacao(sql, filial.EmpresaId, filial.Id, autEmis.Id))
                            {
                                cae.RangosCAE.Add(new RangoCAE()
                                {
                                    FxaApelido = faixa.Apelido,
                                    FxaCodigo = faixa.IdDorravia,
                                    EmpCodigo = filial.CodigoDorravia,
                                    EmpCAENroIni = faixa.NumeracaoInicial,
                                    EmpCAENroFim = faixa.NumeracaoFinal
                                });
                            }
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Set by salvarEncabezado when the received interval differs from the stored one.
        /// AtualizarConector reads it after commit and clears it.
        /// </summary>
        private bool NecessitaReiniciar { get; set; }

        /// <summary>
        /// Companies saved in this instance, keyed by RUT. Branch and CAE steps read it first and
        /// query the database only on a miss.
        /// </summary>
        private Dictionary<string, Entidades.Empresa> rutEmpresas = new Dictionary<string, Entidades.Empresa>();
        /// <summary>
        /// Branches saved by SalvarSucursal, keyed by branch code. CFE and range steps use it to
        /// avoid repeated queries.
        /// </summary>
        private Dictionary<int, Entidades.Filial> codigoFiliais = new Dictionary<int, Entidades.Filial>();

        /// <summary>
        /// Construtor do objeto
        /// </summary>
        /// <param name="con">Conexão com a base de dados</param>
        /// <param name="logger">Objeto logger</param>
        public Sincronizador(SQLiteConnection con, ILogger logger, Emissor emis, IGerenciador server)
        {
            // Only stores the references. No database or service access happens until a
            // synchronization method is called.
            this.server = server;
            this.con = con;
            this.logger = logger;
            this.emissor = emis;
        }
        /// <summary>
        /// Atualiza os dados do conector
        /// </summary>
        public bool AtualizarConector(Runtime.ClassesXML.Sincronizacao.Retorno.InitDB dados)
        {
            // Entry point for the initial configuration: the embedded synchronization response is
            // applied first, and the access key and host are stored only if that succeeds.
            Log("USincronizador_IniciandoDB");
            if (AtualizarConector(dados.SincronizacionPDERespuesta))
            {
                try
                {
                    // Reads the row again after AtualizarConector has committed, so the update
                    // below starts from the saved header values.
                    var pdv = PontoEmissao.GetPontoEmissao(DB.GetConnection());
                    pdv.ChaveAcesso = dados.PdeChvAcesso;
                    pdv.Host = dados.DorraViaURL;
                    Log("USincronizador_Host", pdv.Host);

                    // The Entrada, Salida and temp folders are created when missing; the Arquivos
                    // path is only recorded.
                    pdv.DiretorioEntrada = Path.Combine(FileUtils.AppPath, "Entrada");
                    pdv.DiretorioSaida = Path.Combine(FileUtils.AppPath, "Salida");
                    pdv.DiretorioArquivos = Path.Combine(FileUtils.AppPath, "Arquivos");
                    var arquivostemp = Path.Combine(FileUtils.AppPath, "temp");
                    if (!Directory.Exists(pdv.DiretorioEntrada))
                    {
                        Directory.CreateDirectory(pdv.DiretorioEntrada);
                    }

                    if (!Directory.Exists(pdv.DiretorioSaida))
                    {
                        Directory.CreateDirectory(pdv.DiretorioSaida);
                    }

                    if (!Directory.Exists(arquivostemp))
                    {
                        Directory.CreateDirectory(arquivostemp);
                    }

                    // A zero interval is replaced by 10 seconds before saving.
                    if (pdv.IntervaloSegundosImpressaoDistribuida == 0)
                    {
                        pdv.IntervaloSegundosImpressaoDistribuida = 10;
                    }

                    // Update returns the number of rows changed; zero means the row was not
                    // written, and the method reports failure.
                    if (DB.GetConnection().Update(pdv) > 0)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception e)
                {
                    Log("USincronizador_ErroDesconhecidoAtualizacao", e.ToString());
                    return false;
                }
            }
            return false;
        }
        /// <summary>
        /// Atualiza os dados
        /// </summary>
        public bool AtualizarConector(SincronizacionPDERespuesta dados)
        {
            // Static lock shared with SincronizarComServidor and the version-check task, so only
            // one synchronization runs at a time across all instances.
            lock (locker)
            {
                // Both flags are read null-safely before the null check below, so a null payload
                // simply reads as false.
                bool isReorganizar = dados?.Encabezado?.IsReorganizar ?? false;
                // Inactivation is requested before any data is written and does not depend on
                // whether the rest of the update succeeds.
                if (dados?.Encabezado?.IsInativar ?? false)
                {
                    InativarConector();
                }
                Log("USincronizador_IniciandoAtualizacao");
                if (dados == null)
                {
                    Log("USincronizador_NaoHaDados");
                    return false;
                }
                // Everything up to Commit belongs to one transaction. An exception that reaches
                // the outer catch rolls it all back. The per-section catches below only log, so a
                // failed section still lets the others commit.
                con.BeginTransaction();
                try
                {
                    Entidades.Startup.StartDatabase(con);
                    // A non-null result means the header carried no error code and PontoEmissao
                    // was inserted or updated; null stops the whole update.
                    var pdv = salvarEncabezado(dados.Encabezado);
                    if (pdv == null)
                    {
                        // Error code 625 is not logged here, and salvarEncabezado does not log it
                        // either.
                        con.Rollback();
                        if (dados.Encabezado != null)
                        {
                            if (dados.Encabezado.ErrorCode != "625")
                            {
                                Log("USincronizador_FalhaDesconhecidaErrorDsc", dados.Encabezado.ErrorDsc);
                            }
                        }
                        else
                        {
                            Log("USincronizador_FalhaCabecalhoAusente");
                        }
                        return false;
                    }
                    // In reorganize mode, rows missing from the payload are removed before the
                    // upserts, so the local store ends up matching the payload.
                    if (isReorganizar)
                        DeletarDesnecessario(dados);
                    // Companies are saved first so that rutEmpresas is filled before branches and
                    // CAEs look up their company by RUT.
                    if (dados.Empresas != null)
                    {
                        foreach (var empresa in dados.Empresas)
                        {
                            if (SalvarEmpresa(empresa))
                                Log("USincronizador_EmpresaSalva", empresa.EmpRuc + " - " + empresa.EmpRazSocial);
                        }
                    }
                    else
                        Log("USincronizador_NaoHaEmpresas");
                    if (dados.Sucursales != null && dados.Sucursales.Count > 0)
                    {
                        foreach (var filial in dados.Sucursales)
                        {
                            // The company comes from the cache first, then from the database. A
                            // branch whose RUT matches neither is skipped without a log line.
                            Entidades.Empresa empresa = rutEmpresas.ContainsKey(filial.EmpRuc) ? rutEmpresas[filial.EmpRuc] : null;
                            if (empresa == null)
                            {
                                empresa = Entidades.Empresa.GetEmpresaByIdNacional(con, filial.EmpRuc);
                            }
                            if (empresa != null)
                            {
                                // Each branch has its own try, so one bad branch is logged and the
                                // loop goes on with the next.
                                try
                                {
                                    SalvarSucursal(filial, empresa);
                                    Log("USincronizador_SucursalSalva", filial.EmpCodigo);
                                }
                                catch (Exception e)
                                {
                                    Log("USincronizador_ErroSalvarSucursal", filial.EmpCodigo, e.ToString());
                                }
                            }
                        }
                    }

                    if (dados.CAEs != null && dados.CAEs.Count > 0)
                    {
                        Log("USincronizador_SincronizandoCAEs");
                        // One try wraps the whole CAE loop, so the first exception skips all
                        // remaining CAEs while the transaction still commits.
                        try
                        {
                            foreach (var cae in dados.CAEs)
                            {
                                Entidades.Empresa empresa = rutEmpresas.ContainsKey(cae.EmpRuc) ? rutEmpresas[cae.EmpRuc] : null;
                                if (empresa == null)
                                {
                                    empresa = Entidades.Empresa.GetEmpresaByIdNacional(con, cae.EmpRuc);
                                }
                                if (empresa != null)
                                {
                                    // The saved authorization row is returned so its Id can be
                                    // used as the parent of each range.
                                    var autEmis = salvarCAE(empresa, cae);
                                    foreach (var faixa in cae.RangosCAE)
                                    {
                                        salvarFaixaCAE(faixa, autEmis, empresa);
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Log("USincronizador_ErroSincronizarCAEs", e.ToString());
                        }
                    }

                    if (dados.CFEs != null && dados.CFEs.Count > 0)
                    {
                        Log("USincronizador_SincronizandoCFEs");
                        try
                        {
                            foreach (var cfe in dados.CFEs)
                            {
                                // CFEs are tied to a branch by its code. When no branch is found,
                                // the document number and series are logged and the CFE is
                                // skipped.
                                Entidades.Filial filial = codigoFiliais.ContainsKey(cfe.EmpCodigo) ? codigoFiliais[cfe.EmpCodigo] : null;
                                if (filial == null)
                                {
                                    filial = Entidades.Filial.GetFilialByCodigoDorravia(con, cfe.EmpCodigo);
                                }
                                if (filial != null)
                                {
                                    salvarCFe(cfe, filial, pdv);
                                }
                                else
                                {
                                    Log("USincronizador_FilialNaoEncontrada", cfe.EmpCodigo, cfe.CFENumero, cfe.CFESerie);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Log("USincronizador_ErroSincronizarCFEs", e.ToString());
                        }
                    }

                    if (dados.ParametrosDinamicos != null && dados.ParametrosDinamicos.Count > 0)
                    {
                        Log("USincronizador_SincronizandoParametros");
                        try
                        {
                            foreach (var p in dados.ParametrosDinamicos)
                            {
                                salvarParametro(p);
                            }
                        }
                        catch (Exception e)
                        {
                            Log("USincronizador_ErroSincronizarParametros", e.ToString());
                        }
                    }

                    con.Commit();
                    // The interval is stored in seconds and the manager receives minutes: for
                    // example, 300 becomes 5. Errors from the manager are swallowed, and the flag
                    // is cleared either way.
                    if (NecessitaReiniciar)
                    {
                        try
                        {
                            server.TrocaMinutosTimeoutSincronizacao(pdv.IntervaloSegundosAtualizacao / 60);
                            server.DesativarSincronizacaoAutomatica();
                            server.AtivarSincronizacaoAutomatica();
                        }
                        catch
                        {
                        }
                        NecessitaReiniciar = false;
                    }
                    return true;
                }
                catch (Exception e)
                {
                    // Any unhandled error in header, deletion or commit handling ends here, and
                    // all uncommitted changes are dropped.
                    Log("USincronizador_ErroGeralSincronizar", e.ToString());
                    con.Rollback();
                    return false;
                }
            }
        }

        /// <summary>
        /// Uses its own connection from DB.GetConnection. Both dados.Empresas and dados.Sucursales
        /// must be non-null: a null list throws, which AtualizarConector catches before rolling
        /// back.
        /// </summary>
        public void DeletarDesnecessario(SincronizacionPDERespuesta dados)
        {
            var sql = DB.GetConnection();
            foreach (var emp in sql.Table<Entidades.Empresa>())
            {
                // A company stays only if some payload company has the same RUT.
                if (dados.Empresas.Where(x => x.EmpRuc == emp.IdentificacaoNacional).FirstOrDefault() == null)
                {
                    // Child rows are removed before their parents: information rows, then each
                    // authorization's ranges, then the authorization, and last the company.
                    sql.Table<Entidades.InformacaoEmpresa>().Where(x => x.EmpresaId == emp.Id)
                        .ToList()
                        .ForEach(x => sql.Delete(x));
                    sql.Table<Entidades.AutorizacaoEmissao>().Where(x => x.EmpresaId == emp.Id)
                        .ToList()
                        .ForEach(x =>
                        {
                            sql.Table<Entidades.FaixaAutorizacao>().Where(y => y.AutorizacaoEmissaoId == x.Id)
                                .ToList()
                                .ForEach(i => sql.Delete(i));
                            sql.Delete(x);

                        });
                    sql.Delete(emp);
                }
            }

            // When called from AtualizarConector this flag is already true, so every authorization
            // and its ranges are removed and then rebuilt from the payload CAEs.
            if (dados.Encabezado.IsReorganizar)
            {
                sql.Table<Entidades.AutorizacaoEmissao>()
                    .ToList()
                    .ForEach(x =>
                    {
                        sql.Table<Entidades.FaixaAutorizacao>().Where(y => y.AutorizacaoEmissaoId == x.Id)
                            .ToList()
                            .ForEach(i => sql.Delete(i));
                        sql.Delete(x);

                    });
            }

            foreach (var fil in sql.Table<Entidades.Filial>())
            {
                // Branches are matched by code; an unmatched branch loses its information rows and
                // ranges before the branch row itself is deleted.
                if (dados.Sucursales.Where(x => x.EmpCodigo == fil.CodigoDorravia).FirstOrDefault() == null)
                {
                    sql.Table<Entidades.InformacaoFilial>()
                    .Where(x => x.FilialId == fil.Id)
                    .ToList()
                    .ForEach(x => sql.Delete(x));

                    sql.Table<Entidades.FaixaAutorizacao>().Where(x => x.FilialId == fil.Id)
                        .ToList()
                        .ForEach(x => sql.Delete(x));

                    sql.Delete(fil);
                }
            }
        }

        /// <summary>
        /// Asks Windows to stop the named service. Any exception from the service controller is
        /// ignored, so the call never fails the synchronization.
        /// </summary>
        public void InativarConector()
        {
            try
            {
                ServiceController sc = new ServiceController("DorraViaConectorUYServicio");
                if (!sc.Status.Equals(ServiceControllerStatus.Stopped) || !sc.Status.Equals(ServiceControllerStatus.StopPending))
                {
                    sc.Stop();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deserializes the XML into InitDB and applies it through the InitDB overload.
        /// </summary>
        public bool AtualizarConectorFromInitDB(XmlReader doc)
        {
            var obj = Serializacao.FromXml<InitDB>(doc);
            return AtualizarConector(obj);
        }

        /// <summary>
        /// Deserializes a plain synchronization response and applies it directly.
        /// </summary>
        public bool AtualizarConectorFromSync(XmlReader doc)
        {
            var obj = Serializacao.FromXml<SincronizacionPDERespuesta>(doc);
            return AtualizarConector(obj);
        }

        /// <summary>
        /// Returns true when there is no remote version, or when the remote version is not newer or
        /// no update is requested. Returns false when an update is started, when the attempt limit
        /// has been reached, or on any error.
        /// </summary>
        private bool verificaVersao(Encabezado cab)
        {

            if (cab.Version == null || cab.Version == "")
            {
                return true;
            }
            try
            {
                // The local version is the version of this assembly.
                var ver = typeof(Sincronizador).Assembly.GetName().Version;
                // An unparsable version string throws here, and the catch records it as an update
                // error.
                var verRemota = Version.Parse(cab.Version);

                var con = DB.GetConnection();

                var pdv = Entidades.PontoEmissao.GetPontoEmissao(con);
                if (verRemota > ver && cab.IsAtualizarConector)
                {
                    // Caps update attempts. With a limit of 3, attempts happen at counter values
                    // 0, 1 and 2; at 3, the method returns false without starting anything, and
                    // SincronizarComServidor then reports the failure.
                    if (pdv.AtualizacaoContador < pdv.AtualizacaoLimite)
                    {
                        Log("USincronizador_AtualizacaoAutomatica", ver.ToString(), verRemota.ToString());
                        // The counter and the reorganize flag are saved before the updater starts,
                        // so a crashed update still counts as one attempt.
                        pdv.AtualizacaoContador++;
                        pdv.IsReorganizar = true;
                        con.Update(pdv);
                        if (verRemota < new Version(1, 3, 0, 0))
                        {
                            if (Process.GetProcessesByName("DorraViaConectorUYUpd").Length == 0 && Process.GetProcessesByName("DorraViaConectorUYUpd.vshost").Length == 0)
                            {
                                Process.Start(new ProcessStartInfo()
                                {
                                    FileName = Path.Combine(FileUtils.AppPath, "DorraViaConectorUYUpd.exe"),
                                    Arguments = cab.HASH + " " + pdv.Host + "DorraViaConectorUY.zip velho",
                                    CreateNoWindow = false,
                                    WindowStyle = ProcessWindowStyle.Normal
                                });
                            }
                        }
                        else
                        {
                            var zip = "DorraViaConectorUY_completo.zip";
                            var hash = cab.HASH;
                            // Only a build one step higher on the same major and minor version
                            // takes the smaller package with its own hash. For example, local
                            // 1.4.7 and remote 1.4.8 choose the simplificado zip; remote 1.5.0
                            // chooses the completo zip.
                            if (verRemota.Major == ver.Major && verRemota.Minor == ver.Minor && verRemota.Build == ver.Build + 1)
                            {
                                zip = "DorraViaConectorUY_simplificado.zip";
                                hash = cab.HASHSimplificado;
                            }
                            Process.Start(new ProcessStartInfo()
                            {
                                FileName = Path.Combine(FileUtils.AppPath, "UpdateTool.exe"),
                                Arguments = "1 " + hash + " " + zip
                            });
                        }
                        return false;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                // The failure is stored as a ControleAtualizacao row. SincronizarComServidor later
                // sends the message of the last such row once the attempt limit is reached.
                Entidades.ControleAtualizacao obj = new Entidades.ControleAtualizacao();
                obj.ErroDescricao = e.Message;
                con.Insert(obj);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Atualiza o PontoEmissao
        /// </summary>
        private Entidades.PontoEmissao salvarEncabezado(Encabezado cab)
        {
            // Only a null or "0" error code counts as success; any other code leads to the else
            // branch and a null result.
            if (cab.ErrorCode == null || cab.ErrorCode == "0")
            {
                Entidades.PontoEmissao pdv = null;
                bool isNew = false;
                try
                {
                    // The version check runs on another thread and needs the same lock that the
                    // calling AtualizarConector already holds. It therefore runs only after this
                    // synchronization releases the lock, and its result is ignored.
                    Task.Factory.StartNew(() => { lock (locker) { verificaVersao(cab); } });
                    pdv = Entidades.PontoEmissao.GetPontoEmissao(con);
                    isNew = false;
                }
                catch
                {
                    // Any exception from the lookup is treated as "no row yet", and a new point is
                    // created with these defaults.
                    pdv = new PontoEmissao()
                    {
                        VersaoDatabase = 15,
                        EmitirSempreOffline = true,
                        VerificarDuplicidadeDocumento = true
                    };
                    Log("USincronizador_CadastrandoPontoEmissao");
                    isNew = true;
                }

                pdv.IdDorraVia = cab.PdeCodigo;
                if (cab.Funcao != null)
                {
                    pdv.Funcao = cab.Funcao;
                }
                if (cab.Apodo != null)
                {
                    pdv.Apelido = cab.Apodo;
                }
                if (cab.URLDorraVia != null)
                {
                    // A host without a trailing slash gets one, so that SincronizarComServidor can
                    // append the service page name directly. This also changes the received header
                    // object.
                    if (!cab.URLDorraVia.EndsWith("/"))
                    {
                        cab.URLDorraVia += "/";
                    }
                    pdv.Host = cab.URLDorraVia;
                }
                if (cab.FchHorSincronizacion.HasValue)
                {
                    if (cab.FchHorSincronizacion.HasValue)
                    {
                        pdv.UltimaAtualizacao = cab.FchHorSincronizacion.Value;
                    }
                }



                // The interval arrives in minutes and is stored in seconds: 5 becomes 300. Only a
                // real change sets the restart flag.
                if (pdv.IntervaloSegundosAtualizacao != cab.MaxSincronizacion * 60)
                {
                    pdv.IntervaloSegundosAtualizacao = cab.MaxSincronizacion * 60;
                    NecessitaReiniciar = true;
                }
                pdv.IntervaloSegundosAtualizacao = cab.MaxSincronizacion * 60;
                // These fields are overwritten on every successful header, null values included.
                pdv.Status = cab.Status;
                pdv.Cotacao = cab.ParUICotizacion;
                pdv.ParVerDados = cab.ParVerDados;
                pdv.VersaoPdeDisponivel = cab.Version;
                pdv.PdeVerDados = cab.PdeVerDados;

                if (isNew)
                {
                    con.Insert(pdv);
                }
                else
                {
                    con.Update(pdv);
                }
                return pdv;
            }
            else
            {
                if (cab.ErrorCode != "625")
                {
                    Log("USincronizador_FalhaCabecalho", cab.ErrorCode, cab.ErrorDsc);
                }

                //Ponto Cancelado
                if (cab.ErrorCode == "626")
                {
                    var pdv = PontoEmissao.GetPontoEmissao(con);
                    if (pdv != null)
                    {
                        pdv.Status = 2;
                        con.Update(pdv);
                        con.Commit();
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Atualiza a empresa
        /// </summary>
        /// <param name="empresa"></param>
        private bool SalvarEmpresa(Empresa empresa)
        {
            // Code "201" still saves company data and resolution info but skips the certificate
            // block. Any other non-"0" code is logged and the company is not saved.
            if (empresa.ErrorCode == "0" || empresa.ErrorCode == "201")
            {
                bool isNew = false;
                var emp = Entidades.Empresa.GetEmpresaByIdNacional(con, empresa.EmpRuc);
                if (emp == null)
                {
                    emp = new Entidades.Empresa();
                    isNew = true;
                }
                emp.IdentificacaoNacional = empresa.EmpRuc;
                emp.RazaoSocial = empresa.EmpRazSocial;
                emp.Status = (Entidades.StatusEmpresa)empresa.EmpStatus;

                emp.DorraviaAmbiente = empresa.EsqAmbiente;
                emp.ImpressaoSitio = empresa.EmpSite;

                emp.EmpContriExonerado = empresa.EmpContriExonerado == "S";
                emp.EmpNormaExoneracion = empresa.EmpNormaExoneracion;
                emp.EmpIvaAlDia = empresa.EmpIvaAlDia == "S";

                try
                {
                    // A missing or unparsable expiry date is stored as DateTime.MinValue.
                    emp.EmpVencimentoCertificado = DateTime.Parse(empresa.CerFchVencimiento);
                }
                catch
                {
                    emp.EmpVencimentoCertificado = DateTime.MinValue;
                }

                emp.EmpVerDados = empresa.EmpVerDados;
                emp.CerVerDados = empresa.CerVerDados;

                // A new company is inserted before the certificate and information rows so that
                // emp.Id is set when those rows refer to it; the Update further down writes the
                // remaining fields.
                if (isNew)
                    con.Insert(emp);
                if (empresa.ErrorCode != "201")
                {
                    string serial = null;
                    string cert = null;
                    X509Certificate2 pcert = null;
                    try
                    {
                        // Both the password and the certificate file arrive encrypted and are
                        // decrypted once here. If any step fails, it is logged, pcert stays null
                        // and the stored certificate is left unchanged.
                        var senha = Criptografia.DecryptBase64ToStringContent(empresa.CerContrasena);
                        pcert = x509.FromBase64(Criptografia.DecryptBase64ToStringContent(empresa.CerArquivo), senha);
                        serial = pcert.GetSerialNumberString();
                        cert = pcert.IssuerName.Name;
                    }
                    catch (Exception e)
                    {
                        Log("USincronizador_ErroDecrypt", empresa.EmpRuc + " - " + empresa.EmpRazSocial, e.ToString());
                    }

                    if (pcert != null)
                    {
                        // The certificate rows are rewritten only when the issuer, serial or
                        // sequence changes. They keep the encrypted strings exactly as received,
                        // which FromDatabase later decrypts once.
                        if (emp.CertificadoIssuerName != cert
                            || emp.CertificadoSerialNumber != serial
                            || emp.CertificadoSequencial != empresa.CerSequencial)
                        {
                            emp.CertificadoIssuerName = cert;
                            emp.CertificadoSerialNumber = serial;
                            emp.CertificadoSequencial = empresa.CerSequencial;

                            var setnew = false;
                            var infoArquivo = InformacaoEmpresa.GetInfo(con, emp, "DYstkod2MwagisoIuILC");
                            if (infoArquivo == null)
                            {
                                infoArquivo = new InformacaoEmpresa()
                                {
                                    EmpresaId = emp.Id,
                                    ChaveInformacao = "DYstkod2MwagisoIuILC"
                                };
                                setnew = true;
                            }

                            infoArquivo.ValorInformacao = empresa.CerArquivo;
                            if (setnew)
                            {
                                con.Insert(infoArquivo);
                            }
                            else
                            {
                                con.Update(infoArquivo);
                            }

                            setnew = false;
                            var infoSenha = InformacaoEmpresa.GetInfo(con, emp, "4oyOubhsQ5wp0YjeEWPH");
                            if (infoSenha == null)
                            {
                                infoSenha = new InformacaoEmpresa()
                                {
                                    EmpresaId = emp.Id,
                                    ChaveInformacao = "4oyOubhsQ5wp0YjeEWPH"
                                };
                                setnew = true;
                            }

                            infoSenha.ValorInformacao = empresa.CerContrasena;
                            if (setnew)
                            {
                                con.Insert(infoSenha);
                            }
                            else
                            {
                                con.Update(infoSenha);
                            }

                        }
                    }
                }

                con.Update(emp);

                bool setnew2 = false;
                // Resolution year and number follow the same find-or-create pattern; a null
                // payload value overwrites what was stored.
                var infoano = InformacaoEmpresa.GetInfo(con, emp, "UruguayAnoResolucao");
                if (infoano == null)
                {
                    infoano = new InformacaoEmpresa()
                    {
                        EmpresaId = emp.Id,
                        ChaveInformacao = "UruguayAnoResolucao"
                    };
                    setnew2 = true;
                }

                infoano.ValorInformacao = empresa.EmpResAno;
                if (setnew2)
                {
                    con.Insert(infoano);
                }
                else
                {
                    con.Update(infoano);
                }


                bool setnew3 = false;
                var infonumero = InformacaoEmpresa.GetInfo(con, emp, "UruguayNumeroResolucao");
                if (infonumero == null)
                {
                    infonumero = new InformacaoEmpresa()
                    {
                        EmpresaId = emp.Id,
                        ChaveInformacao = "UruguayNumeroResolucao"
                    };
                    setnew3 = true;
                }

                infonumero.ValorInformacao = empresa.EmpResNumero;
                if (setnew3)
                {
                    con.Insert(infonumero);
                }
                else
                {
                    con.Update(infonumero);
                }

                // Updating the cache here lets the branch and CAE steps of the same
                // synchronization find this company without another query.
                if (rutEmpresas.ContainsKey(empresa.EmpRuc))
                {
                    rutEmpresas[empresa.EmpRuc] = emp;
                }
                else
                {
                    rutEmpresas.Add(empresa.EmpRuc, emp);
                }
                return true;
            }
            Log("USincronizacao_EmpresaNaoSincronizada", empresa.ErrorCode, empresa.ErrorDsc);
            return false;
        }

        /// <summary>
        /// Upserts one branch of the given company. Its code must be numeric text for
        /// EmpImpNvoFormato, otherwise Convert.ToInt32 throws and the caller logs the branch as
        /// failed.
        /// </summary>
        private void SalvarSucursal(Runtime.ClassesXML.Sincronizacao.Retorno.Sucursal filial, Entidades.Empresa empRuc)
        {
            Log("USincronizador_SincronizandoSucursal", filial.EmpCodigo);
            bool isNew = false;
            // Looks the branch up by both company and code, so the same code under another company
            // creates a new row.
            var nfil = Entidades.Filial.GetFilialByCodigoDorravia(con, empRuc, filial.EmpCodigo);

            if (nfil == null)
            {
                nfil = new Entidades.Filial();
                isNew = true;
            }

            nfil.CodigoSecretariaFazenda = filial.EmpCodDGISucursal;
            nfil.CodigoDorravia = filial.EmpCodigo;
            nfil.Status = (Entidades.StatusEmpresa)filial.EmpSucStatus;
            nfil.EmpresaId = empRuc.Id;
            nfil.NomeFilial = filial.EmpNomSucursal;
            nfil.Base64Logomarca = filial.EmpRepImpLogo;
            nfil.ChaveAcesso = filial.EmpChaveAcesso;
            nfil.ChaveParceiro = filial.EmpChaveParceiro;
            nfil.EmissaoCFEDadosAvancados = filial.EmpCFEDatosAvanzados == "S";
            nfil.EmissaoValidarDados = filial.EmpValidarDadosV15 == "S";
            nfil.EmissaoHostLinksRetorno = filial.EmpHstRetLinks;
            nfil.DorraviaTipoImpressao = filial.EmpImpTipo;
            nfil.ImpressaoNovoFormato = Convert.ToInt32(filial.EmpImpNvoFormato);
            nfil.ImpressaoColunaCodigo = filial.EmpImpColCodigo == "S";
            nfil.ImpressaoIndicadorFaturacao = filial.EmpImpIndFaturacao == "S";
            nfil.ImpressaoParceiro = filial.EmpImpParceiro == "S";
            nfil.ImpressaoParceiroSoftware = filial.EmpImpParSoftware;
            nfil.ImpressaoParceiroSitio = filial.EmpImpSitio;
            nfil.ImpressaoParceiroEmail = filial.EmpImpEmail;
            nfil.ImpressaoEmailPadrao = filial.EmpSucEmlImpressao;
            nfil.ImpressaoDadosEmissor = filial.EmpImpDadosEmissor == "S";
            nfil.ImpressaoCotacao = filial.EmpImpCotacao == "S";
            nfil.ImpressaoMotoTotal = filial.EmpImpMontoTotal == "S";
            nfil.ImpressaoDataVencimentoCAE = filial.EmpImpDtaVenCAE == "S";
            nfil.EmpSucVerDados = filial.EmpSucVerDados;
            nfil.EmpImpQtdPreServico = filial.EmpImpQtdPreServico;
            if (isNew)
            {
                con.Insert(nfil);
            }
            else
            {
                con.Update(nfil);
            }
            // Existing DGI codes are replaced only when the payload brings at least one. An empty
            // list keeps the stored codes, and a null list throws.
            if (filial.CodigosSucursalDGI.Count > 0)
            {
                CodigoFilialDgi.DeleteByIdFilial(con, nfil.Id);
            }
            foreach (var cod in filial.CodigosSucursalDGI)
            {
                var codigoFilialDgi = new CodigoFilialDgi()
                {
                    FilialId = nfil.Id,
                    Sequencial = cod.EmpSucSequencial,
                    Codigo = cod.EmpSucCodDGI
                };
                try
                {
                    codigoFilialDgi.DataVigencia = cod.EmpSucFechaVigencia;
                }
                catch
                {
                    codigoFilialDgi.DataVigencia = DateTime.MinValue;
                }

                con.Insert(codigoFilialDgi);
            }
            {
                bool isInsert = false;
                // The three information keys are upserted one after another; each new row takes
                // its company and branch Ids from the branch saved above.
                var endereco = Entidades.InformacaoFilial.GetInformacaoFilial(con, nfil, "DorraViaWebUruguai");
                if (endereco == null)
                {
                    isInsert = true;
                    endereco = new InformacaoFilial(nfil)
                    {
                        ChaveInformacao = "DorraViaWebUruguai",
                        EmpresaId = nfil.EmpresaId,
                        FilialId = nfil.Id
                    };
                }
                endereco.ValorInformacao = filial.EmpEndDorraviaWeb;
                if (isInsert)
                {
                    con.Insert(endereco);
                }
                else
                {
                    con.Update(endereco);
                }

                {
                    bool isInsert2 = false;
                    var pdf64 = Entidades.InformacaoFilial.GetInformacaoFilial(con, nfil, "PdfBase64");
                    if (pdf64 == null)
                    {
                        isInsert2 = true;
                        pdf64 = new InformacaoFilial(nfil)
                        {
                            ChaveInformacao = "PdfBase64",
                            EmpresaId = nfil.EmpresaId,
                            FilialId = nfil.Id
                        };
                    }
                    pdf64.ValorInformacao = filial.EmpBase64PDF;
                    if (isInsert2)
                    {
                        con.Insert(pdf64);
                    }
                    else
                    {
                        con.Update(pdf64);
                    }

                    {
                        bool isInsert3 = false;
                        var qrcd = Entidades.InformacaoFilial.GetInformacaoFilial(con, nfil, "QRCode");
                        if (qrcd == null)
                        {
                            isInsert3 = true;
                            qrcd = new InformacaoFilial(nfil)
                            {
                                ChaveInformacao = "QRCode",
                                EmpresaId = nfil.EmpresaId,
                                FilialId = nfil.Id
                            };
                        }
                        qrcd.ValorInformacao = filial.EmpBase64QRCode;
                        if (isInsert3)
                        {
                            con.Insert(qrcd);
                        }
                        else
                        {
                            con.Update(qrcd);
                        }

                        // When the cleanup flag is set, the branch's documents are deleted. Every
                        // authorization whose company has a branch with this code loses its ranges
                        // and then the authorization itself.
                        if (filial.isEmpLimparBase)
                        {
                            con.Table<Entidades.Documento>().Where(x => x.FilialId == nfil.Id)
                                .ToList()
                                .ForEach(x => con.Delete(x));
                            foreach (var aut in con.Table<Entidades.AutorizacaoEmissao>())
                            {
                                foreach (var fil in JoinEmpresa.GetEmpresa(aut, con).GetFiliais(con).Where(x => x.CodigoDorravia == filial.EmpCodigo).ToList())
                                {
                                    con.Table<Entidades.FaixaAutorizacao>().Where(x => x.AutorizacaoEmissaoId == aut.Id)
                                        .ToList()
                                        .ForEach(x => con.Delete(x));
                                    con.Delete(aut);
                                }
                            }
                        }

                        // The cache is set only at the very end, so a branch that fails partway is
                        // not visible to the CAE and CFE steps through the cache.
                        codigoFiliais[filial.EmpCodigo] = nfil;
                    }
                }
            }
        }

        private Entidades.AutorizacaoEmissao salvarCAE(Entidades.Empresa empRuc, CAE cae)
        {
            bool isNew = false;
            // An authorization is identified by its company together with the received CAESeq. A
            // new row keeps that pair and takes every other field from the payload.
            var autEmis = Entidades.AutorizacaoEmissao.GetByDorraviaId(con, empRuc, cae.CAESeq);
            if (autEmis == null)
            {
                autEmis = new Entidades.AutorizacaoEmissao()
                {
                    EmpresaId = empRuc.Id,
                    IdDorravia = cae.CAESeq
                };

                isNew = true;
            }

            autEmis.DataAutorizacao = cae.CAEDtaAutorizacao;
            autEmis.DataVencimento = cae.CAEDtaVencimento;
            // The numeric CAE identifier is stored as text.
            autEmis.IdAutorizacao = cae.CAEId.ToString();
            autEmis.NumeracaoInicial = cae.CAENroIni;
            autEmis.NumeracaoFinal = cae.CAENroFim;
            autEmis.Serie = cae.CAESerie;
            autEmis.TipoEmissao = cae.CAETipoCFE;
            autEmis.CAEEspecial = cae.CAEEspecial == "S";
            autEmis.CAETipoEspecial = cae.CAETipoEspecial;
            autEmis.CAENormaExoneracion = cae.CAENormaExoneracion;
            autEmis.CAECCECodigo = cae.CAECCECodigo;
            autEmis.CAECCEDescricao = cae.CAECCEDescricao;
            autEmis.CAEVerDados = cae.CAEVerDados;
            if (isNew)
            {
                con.Insert(autEmis);
            }
            else
            {
                con.Update(autEmis);
            }

            return autEmis;
        }

        private void salvarFaixaCAE(RangoCAE faixa, Entidades.AutorizacaoEmissao autEmis, Entidades.Empresa empRuc)
        {
            // The branch comes from the cache first, then from the database by code alone. A range
            // whose branch is not found is dropped silently.
            var filial = codigoFiliais.ContainsKey(faixa.EmpCodigo) ? codigoFiliais[faixa.EmpCodigo] : Entidades.Filial.GetFilialByCodigoDorravia(con, faixa.EmpCodigo);
            if (filial != null)
            {
                bool isNew = false;
                // A range is identified by branch, authorization row Id and range code; the name
                // and numbering limits are overwritten on each synchronization.
                var faixaExis = Entidades.FaixaAutorizacao.GetFaixaByDorraviaId(con, filial, autEmis.Id, faixa.FxaCodigo);
                if (faixaExis == null)
                {
                    faixaExis = new Entidades.FaixaAutorizacao()
                    {
                        FilialId = filial.Id,
                        EmpresaId = filial.EmpresaId,
                        AutorizacaoEmissaoId = autEmis.Id
                    };

                    isNew = true;
                }

                faixaExis.Apelido = faixa.FxaApelido;
                faixaExis.IdDorravia = faixa.FxaCodigo;
                faixaExis.NumeracaoInicial = faixa.EmpCAENroIni;
                faixaExis.NumeracaoFinal = faixa.EmpCAENroFim;
                if (isNew)
                {
                    con.Insert(faixaExis);
                }
                else
                {
                    con.Update(faixaExis);
                }
            }
        }

        private void salvarParametro(ParametrosDinamicos p)
        {
            bool isNew = false;
            // Parameters are keyed by the triple Tipo, Chave, Campo; only Valor can really change
            // on an update.
            var np = Entidades.ParametrosDinamicos.GetParametro(con, p.Tipo, p.Chave, p.Campo);
            if (np == null)
            {
                np = new ParametrosDinamicos();
                isNew = true;
            }
            np.Tipo = p.Tipo;
            np.Chave = p.Chave;
            np.Campo = p.Campo;
            np.Valor = p.Valor;

            if (isNew)
            {
                con.Insert(np);
            }
            else
            {
                con.Update(np);
            }
        }

        private void salvarCFe(CFE cfe, Entidades.Filial filial, PontoEmissao pdv)
        {
            bool isNew = false;
            // Type and number must be integer text: int.Parse throws otherwise, which ends the
            // whole CFE loop. The series is trimmed both here and when stored, so later lookups
            // match.
            var doc = Entidades.Documento.GetDocumento(con, filial, int.Parse(cfe.CFEtipo), cfe.CFESerie.Trim(), int.Parse(cfe.CFENumero));
            if (doc == null)
            {
                doc = new Entidades.Documento()
                {
                    EmpresaId = filial.EmpresaId,
                    FilialId = filial.Id
                };

                isNew = true;
            }

            // The registration date is reset to the current time on every synchronization,
            // including for existing documents.
            doc.DataCadastro = DateTime.Now;

            doc.Tipo = cfe.CFEtipo;
            doc.Numero = cfe.CFENumero;
            doc.Serie = cfe.CFESerie.Trim();

            // Each document is attached to the emission point whose header was saved in this same
            // update.
            doc.PontoEmissaoId = pdv.Id;
            doc.Status = cfe.CFEStatus;

            if (isNew)
            {
                con.Insert(doc);
            }
            else
            {
                con.Update(doc);
            }
        }

        /// <summary>
        /// Loga uma mensagem usando o objeto logger (se presente) ou o console, passando pelo Textos.GetString
        /// </summary>
        /// <param name="text">Texto com chave para Textos.GetString</param>
        private void Log(string text)
        {
            if (logger != null)
            {
                logger.UserLog(Textos.GetString(text));
            }
            else
            {
                Console.WriteLine(Textos.GetString(text));
            }
        }

        /// <summary>
        /// Loga uma mensagem usando o objeto logger (se presente) ou o console, passando pelo Textos.GetString
        /// </summary>
        /// <param name="text">Texto com chave para Textos.GetString e string.Format</param>
        private void Log(string text, params object[] format)
        {
            if (logger != null)
            {
                logger.UserLog(Textos.GetString(text, format));
            }
            else
            {
                Console.WriteLine(Textos.GetString(text, format));
            }
        }

        public bool SincronizarComArquivo()
        {
            // Runs only when no database exists yet. It returns true once the init file has been
            // read and applied, even if AtualizarConector reports failure, and false when the file
            // is missing, an exception occurs or the database already exists.
            if (!DB.DatabaseExists)
            {
                return DB.WithConnection(db =>
                {
                    // The instance connection is switched to the new database so that
                    // AtualizarConector writes into it.
                    this.con = db;
                    Entidades.Startup.StartDatabase(db);

                    string filePath = Path.Combine(FileUtils.AppPath, "DorraViaInitDB.xml");
                    if (File.Exists(filePath))
                    {
                        try
                        {
                            // The file holds an encrypted InitDB document, which is decrypted
                            // before deserialization.
                            var r = Serializacao.FromXml<InitDB>(Criptografia.DecryptBase64ToStringContent(File.ReadAllText(filePath)));
                            Console.WriteLine("Inicializando DorraViaInitDB.xml...");
                            if (this.AtualizarConector(r))
                            {
                                Console.WriteLine("Base de datos inicializada.");
                            }
                            else
                            {
                                Console.WriteLine("Error en la inicialización de la base de datos.");
                            }

                            return true;
                        }
                        catch (Exception e)
                        {
                            Log("USincronizarComArquivoErroSincronizacao", e.ToString());
                        }
                    }

                    return false;
                });
            }
            return false;
        }

        public void SincronizarComServidor(bool isReorganizar = false)
        {
            // Takes the shared lock, so a server cycle never overlaps an update being applied.
            lock (locker)
            {
                var con = DB.GetConnection();
                var pdv = Entidades.PontoEmissao.GetPontoEmissao(con);

                var empresas = Entidades.Empresa.GetAllEmpresas(con);
                var filiais = Entidades.Filial.GetAllFiliais(con);
                var aemision = Entidades.AutorizacaoEmissao.GetAllAutorizacaoEmissao(con);
                // While a timeout block is active, the cycle ends without contacting the server.
                if (ControleTimeout.BloqueioAtivo)//Ignora o timeout
                {
                    return;
                }

                // Automatic synchronization can be turned off, but a reorganize request still goes
                // through.
                if (pdv.DesativarSincronizacao && !isReorganizar)
                {
                    //Desligado
                    return;
                }
                var pde = new Runtime.ClassesXML.Sincronizacao.Envio.SincronizacionPDE();
                var msg = "";
                // Once the update attempt limit is reached, the last recorded update error is sent
                // along, cut to 300 characters. An empty error list throws, which is caught and
                // leaves the message empty.
                if (pdv.AtualizacaoContador >= pdv.AtualizacaoLimite)
                {
                    try
                    {
                        var erros = ControleAtualizacao.GetAllErrosAtualizacao(con);
                        msg = erros[erros.Count - 1]?.ErroDescricao ?? "";
                        if (msg.Length > 300)
                        {
                            msg = msg.Substring(0, 300);
                        }
                    }
                    catch (Exception) { }
                }
                // The interval goes back out in minutes: stored 300 seconds becomes 5.
                // PdeFalhaAtualizacao uses the same counter test as the message above.
                pde.Datos = new Runtime.ClassesXML.Sincronizacao.Envio.Datos()
                {
                    Apodo = pdv.Apelido,
                    FchHorSincronizacion = pdv.UltimaAtualizacao,
                    MaxSincronizacion = pdv.IntervaloSegundosAtualizacao / 60,
                    Version = typeof(Sincronizador).Assembly.GetName().Version.ToString(),
                    FchHorActualizacion = pdv.DataHoraAtualizacaoPde,
                    EmisionOffline = pdv.EmitirSempreOffline ? "S" : "N",

                    Timeout = pdv.SincTimeout,
                    TimeoutBloqueo = pdv.SincBloqueio,

                    PdeLmtAtualizacoes = pdv.AtualizacaoLimite,
                    PdeFalhaAtualizacao = pdv.AtualizacaoContador >= pdv.AtualizacaoLimite,
                    ParVerDados = pdv.ParVerDados,
                    PdeVerDados = pdv.PdeVerDados
                };
                // Companies, branches and CAEs are sent only with their keys and version counters.
                pde.Datos.Empresas = new List<Runtime.ClassesXML.Sincronizacao.Envio.Empresa>();
                empresas?.ForEach(x => pde.Datos.Empresas.Add(new Runtime.ClassesXML.Sincronizacao.Envio.Empresa()
                {
                    EmpRuc = x.IdentificacaoNacional,
                    CerVerDados = x.CerVerDados,
                    EmpVerDados = x.EmpVerDados
                }));
                pde.Datos.Sucursais = new List<Runtime.ClassesXML.Sincronizacao.Envio.Sucursal>();
                filiais?.ForEach(x => pde.Datos.Sucursais.Add(new Runtime.ClassesXML.Sincronizacao.Envio.Sucursal()
                {
                    EmpCodigo = x.CodigoDorravia,
                    EmpSucVerDados = x.EmpSucVerDados
                }));
                pde.Datos.CAEs = new List<Runtime.ClassesXML.Sincronizacao.Envio.CAE>();
                aemision?.ForEach(x =>
                {
                    // The RUT is read through the authorization's company; a CAE with an empty RUT
                    // is left out of the request.
                    var empruc = Entidades.Empresa.ExtrairEmpresa(con, x.EmpresaId).IdentificacaoNacional;
                    if (!string.IsNullOrEmpty(empruc))
                    {
                        pde.Datos.CAEs.Add(new Runtime.ClassesXML.Sincronizacao.Envio.CAE()
                        {
                            EmpRuc = empruc,
                            CAESeq = x.IdDorravia,
                            CAEVerDados = x.CAEVerDados
                        });
                    }
                });


                // CK is the MD5 hash of the access key followed by the serialized Datos, so Datos
                // must be complete before this point; any later change to Datos would make it
                // disagree with CK.
                pde.Encabezado = new Runtime.Global.Encabezado()
                {
                    MAC = NullPropagation.Else(MachineInformation.GetMacAddress(), x => x.ToString(), ""),
                    PdeCodigo = pdv.IdDorraVia,
                    CK = Hash.HashMD5(pdv.ChaveAcesso + Serializacao.ToXml(pde.Datos)),
                    IsReorganizar = isReorganizar,
                    Mensagem = msg,
                    IsTemCFEOffline = pdv.DocumentosPendentes > 0,
                    PdeNomeMaquina = Environment.MachineName ?? "",
                    PdeSOInstalado = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductName", "")?.ToString() ?? "",
                    PdeNETInstalado = Environment.Version?.ToString() ?? ""
                };


                WS_SincronizacionPDE _svSync = new WS_SincronizacionPDE();
                // Host ends with a slash after salvarEncabezado, so the page name is appended
                // directly.
                _svSync.Url = pdv.Host + "aws_sincronizacionpde.aspx?WSDL";
                if (pdv.UsarProxy)
                {
                    _svSync.Proxy = pdv.GetProxyConfig();
                }
                var s = Serializacao.ToXml(pde, true);

                logger.UserAndAppLog("Iniciando el ciclo de sincronización con " + _svSync.Url);
                string result = "";
                try
                {
                    // The stored timeout is in seconds and the web service client takes
                    // milliseconds: 30 becomes 30000.
                    _svSync.Timeout = pdv.SincTimeout * 1000;

                    result = _svSync.Execute(Serializacao.ToXml(pde));
                }
                catch (Exception)
                {
                    // On a call failure, later cycles are blocked for the configured time. The
                    // result stays empty and is still passed on, where any decrypt or parse
                    // failure is caught and logged.
                    ControleTimeout.ManterSemSincronizar(pdv.SincBloqueio);
                }

                ProcessaRetornoUruguai(result);
            }
        }

        /// <summary>
        /// Event-handler form: takes the reply from the completed call and applies it the same way
        /// as the string overload.
        /// </summary>
        private void ProcessaRetornoUruguai(object sender, ExecuteCompletedEventArgs e)
        {
            try
            {
                string result = e.Result;

                var pdv = PontoEmissao.GetPontoEmissao(DB.GetConnection());

                this.AtualizarConector(Serializacao.FromXml<SincronizacionPDERespuesta>(Criptografia.DecryptBase64ToStringContent(result)));
            }
            catch (Exception ex)
            {
                Log("USincronizador_ErroGeralSincronizar", ex.Message);
            }
        }

        /// <summary>
        /// The reply is decrypted and deserialized, then applied through AtualizarConector. Any
        /// exception is logged rather than thrown back into the synchronization cycle.
        /// </summary>
        private void ProcessaRetornoUruguai(string result)
        {
            try
            {
                string descriptedResult = Criptografia.DecryptBase64ToStringContent(result);

                var pdv = PontoEmissao.GetPontoEmissao(DB.GetConnection());

                this.AtualizarConector(Serializacao.FromXml<SincronizacionPDERespuesta>(descriptedResult));
            }
            catch (Exception ex)
            {
                this.logger.UserAndAppLog("8698 - 6");
                Log("USincronizador_ErroGeralSincronizar", ex.Message);
            }
        }

        /// <summary>
        /// Static, so every Sincronizador instance shares one lock.
        /// </summary>
        private static Object locker = new Object();
    }
}
