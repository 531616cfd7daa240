/*
 * Computes a keyed HMAC-SHA1 over the UTF-8 bytes of a string and returns the digest as Base64.
 * Any failure is reported in-band as a string starting with "ERRO: " instead of being thrown.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Migrate
{
    ///<summary>
    ///Classe para gerar partes do XMLAUTH para a Ixdavel. Ler Documentos SST - Ixdavel.
    ///</summary>
    public class Cripto
    {
        ///<summary>
        ///Gera o HMAC-SHA1 de uma string passada como parametro.
        ///Parametros: chave e texto
        ///Parametros chave: chave a ser aplicada para gerar o hmac.
        ///Parametros texto: texto a ser aplicado o hmac.
        ///Return: O hmac em Base64 caso seja gerado, ERRO + descrição caso haja algum problema.
        ///</summary>
        public String HMACSHA1Encode(Byte[] chave, String texto)
        {
            try
            {
                HMACSHA1 hmacsha1 = new HMACSHA1(chave);

                Byte[] bytesHMACSH1 = hmacsha1.ComputeHash(Encoding.UTF8.GetBytes(texto));

                // The 20-byte SHA-1 digest always encodes to 28 Base64 characters, so callers can
                // tell a result from an error text by its prefix.
                return Convert.ToBase64String(bytesHMACSH1);
            }
            catch (Exception e)
            {
                return "ERRO: " + e.Message;
            }
        }

        public Cripto() { }
    }

}
