/*
 * Network helpers: a timeout that grows with the number of items sent, and a check of whether a
 * request to a URL gets any response.
 */
using System;
using System.Net;

namespace Migrate.DorraVia.Conector.Uruguai.Common.Utils
{
    public class Conexao
    {
        public static int CalcularTimeout(int quantidadeEnvio, int tempoPadrao)
        {
            int timeout = (tempoPadrao / 10);
            int novoTimeout = timeout * quantidadeEnvio * 1000;

            // Example: tempoPadrao 30 with 2 items gives 3 * 2 * 1000 = 6000. A tempoPadrao below
            // 10 divides to 0, so tempoPadrao itself is returned.
            return novoTimeout > tempoPadrao ? novoTimeout : tempoPadrao;
        }

        public static bool ExisteConexao(string url, bool usaProxy, IWebProxy proxy = null)
        {
            WebRequest res = WebRequest.Create(new Uri(url));

            if (usaProxy)
            {
                res.Proxy = proxy;
            }
            try
            {
                WebResponse objResponse = res.GetResponse();
                objResponse.Close();
                res = null;
                return true;
            }
            catch
            {
                res = null;
                return false;
            }
        }
    }
}
