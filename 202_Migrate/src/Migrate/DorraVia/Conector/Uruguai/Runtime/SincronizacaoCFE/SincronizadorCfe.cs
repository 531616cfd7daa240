/*
 * Sends pending offline documents to the emission web service in batches and applies the reply to
 * the local SQLite data. IniciarCiclo first checks that the emission endpoint can be reached.
 * EnviarDocumentos then builds a batch with GetDocumentos, posts it, and hands the reply to
 * ProcessarResultado. ProcessarResultado decrypts the reply and takes one of two paths: a
 * synchronization reply goes to Sincronizador, and an emission reply updates documents through
 * ProcessarOffline and AtualizarDocumentoOffline or writes an error file. Pdv is reloaded from the
 * database at several points. IsLastUpdate and Diretorios carry state from one reply into the next
 * send or into the error-file step.
 */
using Migrate.DorraVia.Conector.Uruguai.Crypt;
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Common.ControleTimeout;
using Migrate.DorraVia.Conector.Uruguai.Common.Utils;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Emissao;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Emissao.Envio;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Emissao.Retorno;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Retorno;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Global;
using Migrate.DorraVia.Conector.Uruguai.Runtime.DorraViaUruguayEmission;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Sincronizacao;
using Migrate.DorraVia.Conector.Uruguai.Service;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Xml.Linq;
using System.IO;
using System.Net;
using System.Web.Services;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.SincronizacaoCFE
{
    public class SincronizadorCfe : HasLogger, ITarefaAcao
    {
        /// <summary>
        /// This connection is opened at construction and used to reload Pdv; most other steps call
        /// DB.GetConnection() again.
        /// </summary>
        private SQLiteConnection con;

        private PontoEmissao Pdv { get; set; }
        #region ITarefaAcao
        ///<summary>
        /// Diretórios para leitura e gravação dos Xmls
        ///</summary>
        public ConjuntoDiretorios Diretorios { get; private set; }
        #endregion

        /// <summary>
        /// Set to true by ProcessarResultado when the last reply was a synchronization reply;
        /// EnviarDocumentos then reloads Pdv before sending.
        /// </summary>
        private bool IsLastUpdate { get; set; }

        public SincronizadorCfe(PontoEmissao pdv, ILogger logger) : base(logger)
        {
            con = DB.GetConnection();
            Pdv = pdv;
            this.logger = logger;
        }

        #region Metodos Publicos

        public void IniciarCiclo()
        {
            try
            {
                // A proxy is built only when UsarProxy is set; otherwise null is passed to the
                // reachability check.
                IWebProxy proxy = null;
                if (Pdv.UsarProxy)
                {
                    proxy = Pdv.GetProxyConfig();
                }

                // The URL is made by plain concatenation, so Host must end with a slash. The same
                // URL is used for the real send.
                if (Conexao.ExisteConexao($"{Pdv.Host}aws_emissionpde.aspx", Pdv.UsarProxy, proxy))
                {
                    EnviarDocumentos();
                }
                else
                {
                    // When the host cannot be reached, nothing is sent; Pdv is only refreshed, so
                    // the next cycle uses the current host and proxy values.
                    Pdv = PontoEmissao.GetPontoEmissao(con);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, not the stack trace.
                Log(ex.Message);
            }
        }


        #endregion


        #region Private
        /// <summary>
        /// Processa a resposta da DorraVia
        /// </summary>
        /// <param name="retornoWs" />
        private void ProcessarResultado(string retornoWs)
        {
            try
            {
                Log("UMonitor_ProcessandoResultados");
                // The reply arrives as encrypted Base64 and must be decrypted to XML text before
                // it can be parsed.
                var result = Criptografia.DecryptBase64ToStringContent(retornoWs, "");

                XDocument docXml = XDocument.Parse(result);
                // The root element name is compared with the type name. A match means the server
                // sent synchronization data instead of an emission result, and that data is
                // applied in place of any document updates.
                if (docXml.Root.Name == typeof(SincronizacionPDERespuesta).Name)
                {
                    Log("UMonitor_SincronizacaoDetectada");
                    Sincronizador sincConector = new Sincronizador(DB.GetConnection(), null, null, null);
                    sincConector.AtualizarConectorFromSync(docXml.CreateReader());
                    IsLastUpdate = true;
                    return;
                }

                IsLastUpdate = false;
                EmissionPDERetorno respostaEmissao = Serializacao.FromXml<EmissionPDERetorno>(result);

                // Any code other than "0" counts as an error, and so do a missing header and an
                // empty code.
                if (string.IsNullOrEmpty(respostaEmissao.Encabezado?.ErrorCode) || respostaEmissao.Encabezado.ErrorCode != "0")
                {
                    if (respostaEmissao.Encabezado == null)
                    {
                        // When the header is null, only this line is logged, and the reply is then
                        // written to the error directory.
                        Log("UMonitor_ErroCabecalho", "null");
                    }
                    else
                    {
                        // Code "625" is not logged, but it still goes through the document
                        // handling below.
                        if (respostaEmissao.Encabezado.ErrorCode != "625")
                        {
                            Log("UMonitor_ErroCabecalho", $"{respostaEmissao.Encabezado.ErrorCode} - {respostaEmissao.Encabezado.ErrorDsc}");
                        }

                        string codigoErro = respostaEmissao.Encabezado.ErrorCode;
                        // For every code except "635", "626" and "298", each returned entry whose
                        // filial and document are found is marked as no longer to synchronize.
                        if (!codigoErro.Equals("635") && !codigoErro.Equals("626") && !codigoErro.Equals("298"))
                        {
                            foreach (var cfe in respostaEmissao?.Datos?.Offline ??
                                                Enumerable.Empty<ClassesXML.Emissao.Retorno.Offline>())
                            {
                                Filial filial = Filial.GetFilialByCodigoDorravia(DB.GetConnection(), cfe.EmpCodigo);
                                if (filial == null) continue;
                                Documento auxDocRet = GetDocumentoFromRetOffline(filial, cfe);
                                if (auxDocRet == null) continue;
                                auxDocRet.Sincronizar = false;
                                DB.GetConnection().Update(auxDocRet);
                                // Each pass recounts the pending documents from the database and
                                // subtracts one.
                                Pdv.DocumentosPendentes = Pdv.GetDocumentosPendentes(DB.GetConnection()) - 1;
                                Pdv.UltimaSincronizacaoCFE = DateTime.Now;
                                DB.GetConnection().Update(Pdv);
                                // After the loop, Diretorios holds the directories of the last
                                // matched filial; MoverArquivoDiretorioErros writes into them.
                                Diretorios = filial.GetConjuntoDiretorios();
                            }
                        }

                        // Code "624" returns before the reply is written to the error directory.
                        if (codigoErro.Equals("624"))
                        {
                            return;
                        }
                    }
                    MoverArquivoDiretorioErros(respostaEmissao);
                }
                else
                {
                    // The count is 0 when Datos or Offline is missing; the timestamp is still
                    // updated.
                    var qtdeRetornos = respostaEmissao.Datos?.Offline?.Count ?? 0;
                    Log("UMonitor_RespostnorteRiaOffline", qtdeRetornos.ToString());
                    Pdv.UltimaSincronizacaoCFE = DateTime.Now;
                    DB.GetConnection().Update(Pdv);
                    if (respostaEmissao.Datos != null)
                    {
                        ProcessarOffline(respostaEmissao);
                    }
                }
            }
            catch (Exception ex)
            {
                Log("UMonitor_OcorreuErroDesconhecido", ex.ToString());
            }
        }



        /// <summary>
        /// Counts the returned entries that AtualizarDocumentoOffline updated and sets the pending
        /// count to the database recount minus that number. For example, a recount of 10 with 3
        /// updated entries gives 7.
        /// </summary>
        private void ProcessarOffline(EmissionPDERetorno pde)
        {
            var con = DB.GetConnection();
            if (pde.Datos.Offline != null)
            {
                int contador = 0;
                foreach (ClassesXML.Emissao.Retorno.Offline retOffline in pde.Datos.Offline)
                {
                    if (AtualizarDocumentoOffline(con, retOffline))
                        contador++;
                }

                Pdv.DocumentosPendentes = Pdv.GetDocumentosPendentes(con) - contador;
                Pdv.UltimaSincronizacaoCFE = DateTime.Now;
                con.Update(Pdv);
            }
        }

        private void EnviarDocumentos()
        {
            if (IsLastUpdate)
                Pdv = PontoEmissao.GetPontoEmissao(con);

            EmissionPDE doc = GetDocumentos();
            // Nothing is sent when there is no Datos, when the timeout block is active, or when
            // the batch is empty.
            if (doc.Datos != null && !ControleTimeout.BloqueioAtivo)
            {
                if (doc.Datos.Offline != null && doc.Datos.Offline.Count > 0)
                {
                    WS_EmissionPDE wsEms = new WS_EmissionPDE();
                    wsEms.Url = $"{Pdv.Host}aws_emissionpde.aspx";
                    wsEms.Proxy = Pdv.GetProxyConfig();
                    // SincTimeout is in seconds and is converted to milliseconds before
                    // CalcularTimeout scales it by the batch size.
                    wsEms.Timeout = Conexao.CalcularTimeout(doc.Datos.Offline.Count, Pdv.SincTimeout * 1000);

                    Log("UMonitor_ExecutandoEnvioWebservice", wsEms.Url);
                    var parametro = Serializacao.ToXml(doc, false);
                    // Environment.TickCount gives milliseconds, so tempoFim is the time taken by
                    // the web service call alone.
                    int tempoInicio = Environment.TickCount;
                    var retornoResult = wsEms.Execute(parametro);
                    int tempoFim = Environment.TickCount - tempoInicio;
                    Log("UMonitor_ObteveRespostaWebservice");
                    ProcessarResultado(retornoResult);
                    // The call's duration is checked only after the reply has been processed; a
                    // block raised here stops later sends at the check above.
                    ControleTimeout.VerificarTimeout(tempoFim, Pdv.SincTimeout, Pdv.SincBloqueio);
                    if (ControleTimeout.BloqueioAtivo)
                    {
                        // The flag is set on the in-memory Pdv only.
                        Pdv.DesativarSincronizacao = true;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads Pdv first, so the batch size, key and counters come from current database
        /// values.
        /// </summary>
        private EmissionPDE GetDocumentos()
        {
            Pdv = PontoEmissao.GetPontoEmissao(DB.GetConnection());
            ClassesXML.Emissao.Envio.Datos datos = new ClassesXML.Emissao.Envio.Datos();
            datos.FchHorSincronizacion = Pdv.UltimaAtualizacao;
            // Falls back to batches of 25 when no value is available.
            var maxLote = Pdv?.QuantidadeDocumentosLote ?? 25;
            datos.Offline = Documento.GetAllOffline(DB.GetConnection(), maxLote)
                .Select(x =>
                {
                    return new ClassesXML.Emissao.Envio.Offline()
                    {
                        EmpCodigo = Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces.JoinFilial.GetFilial(x, DB.GetConnection()).CodigoDorravia,
                        CFEXML = x.Base64DocumentoAssinado,
                        CFEXMLOriginal = x.Base64DocumentoOriginal,
                        CerSequencial = x.CertificadoSequencial,
                        CFEStatus = int.TryParse(x.Status, out var auxInt) ? auxInt : 0,
                        Erros = x.ErrosRetorno != null
                            ? Serializacao.FromJson<List<ErroCFEOffline>>(x.ErrosRetorno.Replace(".\\n]", ".]")
                                .Replace(@"\n", "").Replace("\n", ""))
                            : null,
                    };
                }).ToList();

            var pde = new EmissionPDE();
            pde.Encabezado = new Global.Encabezado
            {
                CK = Hash.HashMD5(Pdv.ChaveAcesso + Serializacao.ToXml(datos, false)),
                MAC = MachineInformation.GetMacAddress()?.ToString() ?? "",
                PdeCodigo = Pdv.IdDorraVia,
                UltimoLoteOffline = Pdv.DocumentosPendentes > datos.Offline.Count ? false : true
            };
            pde.Datos = datos;
            return pde;
        }

        /// <summary>
        /// Atualiza o documento com o retorno da resposta Offline
        /// </summary>
        /// <param name="con">Conexão do banco</param>
        /// <param name="retOffline">Resposta offline</param>
        /// <returns>Se o documento foi atualizado</returns>
        private bool AtualizarDocumentoOffline(SQLiteConnection con, ClassesXML.Emissao.Retorno.Offline retOffline)
        {
            // Returns false, with no log, when the filial or the document cannot be found.
            Filial filial = Filial.GetFilialByCodigoDorravia(con, retOffline.EmpCodigo);
            if (filial == null) return false;
            Documento documento = Documento.GetDocumento(con, filial, retOffline.CFETipo, retOffline.CFESerie.Trim(),
                retOffline.CFENumero);
            if (documento != null)
            {

                // Only statuses 2, 3, 4, 5, 6, 8 and 9 settle the document. Its payloads and
                // errors are cleared, the status is stored, and it is counted as updated.
                if (retOffline.CFEStatus == 2 || retOffline.CFEStatus == 3 || retOffline.CFEStatus == 4 ||
                    retOffline.CFEStatus == 5 || retOffline.CFEStatus == 6 || retOffline.CFEStatus == 8 ||
                    retOffline.CFEStatus == 9)
                {
                    documento.Base64DocumentoOriginal = null;
                    documento.Base64DocumentoAssinado = null;
                    documento.ErrosRetorno = null;
                    documento.Status = retOffline.CFEStatus.ToString();
                    documento.Sincronizar = false;
                    con.Update(documento);

                    return true;
                }

                string emp = retOffline.EmpCodigo.ToString();
                string cfeTipo = retOffline.CFETipo.ToString();
                string cfeSerie = retOffline.CFESerie.Trim();
                string cfeNum = retOffline.CFENumero.ToString();
                // For any other status the document is left unchanged. One line is logged for each
                // error returned, or a single line with an empty error text when there are none.
                if (retOffline.Erros == null || retOffline.Erros.Count == 0)
                {
                    Log("UMonitor_FalhnorteRiaProcessoOffline", emp, cfeTipo, cfeSerie, cfeNum, "");
                }
                else
                {

                    foreach (Erro erro in retOffline.Erros)
                    {
                        Log("UMonitor_FalhnorteRiaProcessoOffline", emp, cfeTipo, cfeSerie, cfeNum, erro.ErrorCode + " - " + erro.ErrorDsc);
                    }

                }
            }

            return false;
        }

        /// <summary>
        /// Pega a filial associada com o documento
        /// </summary>
        /// <param name="cfe"></param>
        /// <returns></returns>
        private Filial GetFilialFromRetOffline(ClassesXML.Emissao.Retorno.Offline cfe)
        {
            return Filial.GetFilialByCodigoDorravia(DB.GetConnection(), cfe.EmpCodigo);

        }

        /// <summary>
        /// Retorna o documento associado com o retorno do WS DorraVia
        /// </summary>
        /// <param name="f"></param>
        /// <param name="cfe"></param>
        /// <returns></returns>
        private Documento GetDocumentoFromRetOffline(Filial f, ClassesXML.Emissao.Retorno.Offline cfe)
        {
            // The series is trimmed before lookup, the same way as in AtualizarDocumentoOffline.
            return Documento.GetDocumento(DB.GetConnection(), f, cfe.CFETipo, cfe.CFESerie.Trim(), cfe.CFENumero);
        }

        /// <summary>
        /// Encapsula o retorno com erro do DorraVia no diretorio de xml de erros.
        /// </summary>
        /// <param name="pde">Retorno DorraVia</param>
        private void MoverArquivoDiretorioErros(EmissionPDERetorno pde)
        {
            // When no filial set Diretorios during this reply, the emission point's directories
            // are used instead.
            if (Diretorios == null)
            {
                Diretorios = Pdv.GetConjuntoDiretorios();
            }

            if (!string.IsNullOrEmpty(Diretorios?.DiretorioEntrada))
            {
                // Error replies go to a "procerro" subfolder of the input directory, one file per
                // reply, named with a new GUID and the ".reterro" extension. Nothing is written
                // when the input directory is empty.
                var retornoPath = Path.Combine(Diretorios.DiretorioEntrada, "procerro");
                string guid = Guid.NewGuid().ToString("N");
                if (!Directory.Exists(retornoPath))
                {
                    Directory.CreateDirectory(retornoPath);
                }

                if (pde != null)
                {
                    File.WriteAllText(Path.Combine(retornoPath, guid + ".reterro"), Serializacao.ToXml(pde, true));
                }
            }
        }
        #endregion
    }
}
