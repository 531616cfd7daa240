/*
 * Collects input files and sends them to the emission service in one call. Add reads each stream
 * as UTF-8 into an Online document under the file's bare name and remembers the full path under
 * that name. Processar then packs every collected document into one Datos with an empty Offline
 * list, signs it, posts it and decrypts and deserializes the reply. A refused header ends the call
 * with nothing written. Otherwise each answered document is matched back by name, written out,
 * removed from the input folder and printed. Count, the number of documents added, also sets the
 * call's timeout, so every Add must come before Processar.
 */
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Crypt;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Common.Utils;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Emissao.Envio;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Emissao.Retorno;
using Migrate.DorraVia.Conector.Uruguai.Runtime.DorraViaUruguayEmission;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Global;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Impressao;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.Emissao
{
    /// <summary>
    /// One window of files of an input folder, sent together to the emission service as its online
    /// documents. Each answer is written under the file's name in the output folder and its CFEs
    /// are printed; the sent file then leaves the input folder.
    /// </summary>
    public class JanelaEmissao : HasLogger
    {
        private PontoEmissao pontoEmissao;
        private Impressor impressor;
        private ConjuntoDiretorios diretorios;
        /// <summary>
        /// Bare file name to full path. A second file with the same name replaces the stored path,
        /// while both documents stay in documentos.
        /// </summary>
        private Dictionary<string, string> arquivos = new Dictionary<string, string>();
        private List<ClassesXML.Emissao.Envio.Online> documentos = new List<ClassesXML.Emissao.Envio.Online>();

        public int Count { get { return documentos.Count; } }

        public JanelaEmissao(PontoEmissao pde, ILogger logger, Impressor impressor, ConjuntoDiretorios diretorio) : base(logger)
        {
            this.pontoEmissao = pde;
            this.impressor = impressor;
            this.diretorios = diretorio;
        }

        public void Add(string arquivo, Stream conteudo)
        {
            // Only the name travels to the service; the answer is matched back through this name.
            var nome = Path.GetFileName(arquivo);
            // Disposing the StreamReader also closes the caller's stream, so the stream cannot be
            // used after Add.
            using (var leitor = new StreamReader(conteudo, Encoding.UTF8))
            {
                documentos.Add(new ClassesXML.Emissao.Envio.Online() { ArqNome = nome, XML = leitor.ReadToEnd() });
            }
            arquivos[nome] = arquivo;
        }

        public void Processar()
        {
            var datos = new ClassesXML.Emissao.Envio.Datos()
            {
                FchHorSincronizacion = pontoEmissao.UltimaAtualizacao,
                Online = documentos,
                Offline = new List<ClassesXML.Emissao.Envio.Offline>()
            };
            // CK is the MD5 of the access key followed by the XML of datos, serialized on its own,
            // so the key itself is never sent. The MAC falls back to an empty string when no
            // address is found.
            var pde = new EmissionPDE()
            {
                Encabezado = new Encabezado()
                {
                    CK = Hash.HashMD5(pontoEmissao.ChaveAcesso + Serializacao.ToXml(datos, false)),
                    MAC = MachineInformation.GetMacAddress()?.ToString() ?? "",
                    PdeCodigo = pontoEmissao.IdDorraVia
                },
                Datos = datos
            };

            var ws = new WS_EmissionPDE();
            // Host is joined directly to the page name, so it must end with a slash.
            ws.Url = $"{pontoEmissao.Host}aws_emissionpde.aspx";
            if (pontoEmissao.UsarProxy)
                ws.Proxy = pontoEmissao.GetProxyConfig();
            // SincTimeout is in seconds and is turned into milliseconds here; the number of
            // documents is passed along with it.
            ws.Timeout = Conexao.CalcularTimeout(Count, pontoEmissao.SincTimeout * 1000);

            Log("UMonitor_ExecutandoEnvioWebservice", ws.Url);
            // The reply is an encrypted Base64 string that is decrypted and then deserialized. An
            // exception from the call or from parsing leaves every file in the input folder.
            var retorno = Serializacao.FromXml<EmissionPDERetorno>(Criptografia.DecryptBase64ToStringContent(ws.Execute(Serializacao.ToXml(pde, false)), ""));
            Log("UMonitor_ObteveRespostaWebservice");

            // A missing header, an empty code or "0" all count as success; any other code, for
            // example "12", refuses the window.
            if (retorno.Encabezado != null && !string.IsNullOrEmpty(retorno.Encabezado.ErrorCode) && retorno.Encabezado.ErrorCode != "0")
            {
                // The whole window was refused: its files stay in the input folder for the next cycle.
                Log("UMonitor_ErroCabecalho", $"{retorno.Encabezado.ErrorCode} - {retorno.Encabezado.ErrorDsc}");
                return;
            }

            // A reply without Datos or without Online entries writes and deletes nothing.
            foreach (var online in retorno.Datos?.Online ?? Enumerable.Empty<ClassesXML.Emissao.Retorno.Online>())
            {
                // Answers without a name or with a name that was not sent are skipped; a sent file
                // with no answer stays in the input folder.
                if (online.ArqNome == null || !arquivos.ContainsKey(online.ArqNome))
                    continue;

                // Does nothing if the folder already exists.
                Directory.CreateDirectory(diretorios.DiretorioSaida);
                File.WriteAllText(Path.Combine(diretorios.DiretorioSaida, online.ArqNome), online.XMLRespuesta ?? "");
                // The input file is deleted only after its answer was written, so a failed write
                // keeps it for the next window.
                File.Delete(arquivos[online.ArqNome]);

                // Each CFE is printed with its own CodigoFilialDorraVia; a null list prints
                // nothing.
                foreach (var cfe in online.CFEs ?? Enumerable.Empty<CFERetorno>())
                {
                    impressor.Imprimir(cfe, cfe.CodigoFilialDorraVia);
                }
            }
        }
    }
}
