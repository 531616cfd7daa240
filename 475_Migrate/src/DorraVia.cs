/*
 * Builds a 32-byte key from two byte ranges of a key file, then uses it to AES-encrypt a PIN or to
 * compute HMAC-SHA1 values. Results are left in public fields, and each method returns "OK" or an
 * "ERRO: " message. setChaveIxdavel is the only loader and stores the key in keyIxdavel;
 * gerarPinIxdavel and the path-taking HMACSHA1Encode each reload it, from different offsets,
 * before use. HMACSHA1Encode(String) uses whatever key was loaded last, so the order of calls
 * decides which key it gets. The overloads taking a key argument ignore keyIxdavel.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace Migrate
{
    ///<summary>
    ///Classe para gerar a chave, o PIN cifrado e o hmac do XMLAUTH do Dorravia.
    ///</summary>
    public class DorraVia
    {
        public int ErroCodigo;
        public String ErroMsg;
        /// <summary>
        /// Holds the key from the most recent successful load only; a failed load leaves the
        /// previous key in place, and the field stays null until the first success.
        /// </summary>
        public Byte[] keyIxdavel;
        /// <summary>
        /// Base64 HMAC written by every HMACSHA1Encode overload on success and left unchanged when
        /// one fails.
        /// </summary>
        public String hmacXMLAuth;
        /// <summary>
        /// Base64 ciphertext written by gerarPinIxdavel on success only.
        /// </summary>
        public String pinCifrado;

        ///<summary>
        ///Esta função carrega a chave a ser usada para os hmac para o XMLAUTH na varíavel [keyIxdavel]. Posição e tamanho com valor 0 usam o valor default. Usar esta função quando o arquivo de base da chave está acessível.
        ///Parametros: Path do arquivo da base da chave.
        ///Parametros: Posição1 da chave. Caso 0 considera o valor default.
        ///Parametros: Posição2 da chave. Caso 0 considera o valor default.
        ///Parametros: Tamnho da chave1. Caso 0 considera o valor default.
        ///Parametros: Tamnho da chave2. Caso 0 considera o valor default.
        ///Return: String de erros.
        ///</summary>
        public String setChaveIxdavel(String path, int posicion1, int posicion2, int largo1, int largo2)
        {
            // Only exactly 0 selects a default; with all four arguments zero the layout equals the
            // one-argument overload: bytes 178 to 194, then bytes 287 to 301.
            if (posicion1 == 0)
                posicion1 = 178;
            if (posicion2 == 0)
                posicion2 = 287;
            if (largo1 == 0)
                largo1 = 17;
            if (largo2 == 0)
                largo2 = 15;

            try
            {
                // The key length is largo1 + largo2, 32 bytes with the defaults, which
                // gerarPinIxdavel then uses as a 256-bit AES key.
                Byte[] ret = new Byte[largo1 + largo2];

                if (File.Exists(path))
                {
                    Byte[] data = File.ReadAllBytes(path);

                    for (int i = 0; i <= (largo1 - 1); i++)
                        ret[i] = data[posicion1 + i];

                    // i starts at largo1, so posicion2 + i - largo1 starts reading at posicion2;
                    // with the defaults i runs from 17 to 31 and reads data[287] through
                    // data[301].
                    for (int i = largo1; i < ret.Length; i++)
                        ret[i] = data[posicion2 + i - largo1];

                    // Assigned only after both copies complete. A file too short for the ranges,
                    // or a negative position, throws IndexOutOfRangeException in the loops; the
                    // catch reports it and keyIxdavel stays untouched.
                    this.keyIxdavel = ret;

                    ErroMsg = "OK";
                }
                else
                {
                    ErroMsg = "ERRO: Arquivo [" + path + "] não encontrado.";
                }
            }
            catch (Exception e)
            {
                ErroMsg = "ERRO: " + e.Message;
            }

            return ErroMsg;
        }

        ///<summary>
        ///Esta função carrega a chave a ser usada para os hmac para o XMLAUTH na varíavel [keyIxdavel]. Usar esta função quando o arquivo de base da chave está acessível.
        ///Parametros: Path do arquivo da base da chave.
        ///Return: String de erros.
        ///</summary>
        public String setChaveIxdavel(String path)
        {
            // Same offsets and lengths as the defaults of the five-argument overload; only the
            // missing-file message differs, as it omits the path.
            int _p1 = 178;
            int _p2 = 287;
            int _t1 = 17;
            int _t2 = 15;

            try
            {
                Byte[] ret = new Byte[_t1 + _t2];

                if (File.Exists(path))
                {
                    Byte[] data = File.ReadAllBytes(path);

                    for (int i = 0; i <= (_t1 - 1); i++)
                        ret[i] = data[_p1 + i];

                    for (int i = _t1; i < ret.Length; i++)
                        ret[i] = data[_p2 + i - _t1];

                    this.keyIxdavel = ret;

                    ErroMsg = "OK";
                }
                else
                {
                    ErroMsg = "ERRO: Arquivo não existe.";
                }
            }
            catch (Exception e)
            {
                ErroMsg = "ERRO: " + e.Message;
            }

            return ErroMsg;
        }

        ///<summary>
        ///Esta função serve para cifrar (AES) o PIN para o campo pin do XML do Dorravia.
        ///Parametros: path_chave é o local onde o arquivo contendo a chave encontra-se.
        ///Parametros: pin é o PIN a ser cifrado.
        ///Return: Nesta função o resultado retornado e gravado na varíavel [pinCifrado]
        ///</summary>
        public String gerarPinIxdavel(String path_chave, String pin)
        {
            // Loads from a different pair of ranges than the HMAC overloads, bytes 323 to 339 and
            // then 111 to 125, still 32 bytes, and overwrites keyIxdavel with that key.
            String msg = setChaveIxdavel(path_chave, 323, 111, 17, 15);

            if (msg == "OK")
            {
                try
                {
                    RijndaelManaged rijalg = new RijndaelManaged();
                    rijalg.Mode = CipherMode.CBC;
                    rijalg.Padding = PaddingMode.PKCS7;
                    rijalg.Key = this.keyIxdavel;
                    // The IV is a fixed constant, so decrypting needs the same key, IV, CBC mode
                    // and PKCS7 padding.
                    rijalg.IV = Convert.FromBase64String(@"5fPu25LxYiBDy8t4oWE9cw==");

                    Byte[] bytes = Encoding.UTF8.GetBytes(pin);
                    // PKCS7 always adds padding, so the output is the UTF-8 length rounded up to
                    // the next multiple of 16. A 4-byte PIN gives 16 bytes, which is 24 Base64
                    // characters; a 16-byte PIN gives 32 bytes, which is 44 characters.
                    Byte[] crypted = rijalg.CreateEncryptor().TransformFinalBlock(bytes, 0, bytes.Length);

                    this.pinCifrado = Convert.ToBase64String(crypted);

                    return "OK";
                }
                catch (Exception e)
                {
                    return "ERRO: " + e.Message;
                }
            }
            else
            {
                // Passes the error text from setChaveIxdavel straight through, and pinCifrado
                // keeps its previous value.
                return msg;
            }
        }

        ///<summary>
        ///Esta função serve para gerar o hmac a partir da chave da Ixdavel.
        ///Parametros: path_chave é o local onde o arquivo contendo a chave da Ixdavel está.
        ///Parametros: texto a ser aplicado o hmac.
        ///Return: Nesta função o resultado retornado e gravado na varíavel [hmacXMLAuth]
        ///</summary>
        public String HMACSHA1Encode(String path_chave, String texto)
        {
            // Reloads the default-offset key on every call, replacing any key left behind by
            // gerarPinIxdavel.
            String msg = setChaveIxdavel(path_chave);

            if (msg == "OK")
            {
                try
                {
                    HMACSHA1 hmacsha1 = new HMACSHA1(this.keyIxdavel);

                    Byte[] bytesHMACSH1 = hmacsha1.ComputeHash(Encoding.UTF8.GetBytes(texto));

                    this.hmacXMLAuth = Convert.ToBase64String(bytesHMACSH1);

                    return "OK";
                }
                catch (Exception e)
                {
                    return "ERRO: " + e.Message;
                }
            }

            return msg;
        }

        ///<summary>
        ///Itilización desta função apenas se já foi criada a chave.
        ///Esta função serve para gerar o hmac a partir da chave da Ixdavel.
        ///Parametros: texto a ser aplicado o hmac.
        ///Return: Nesta função o resultado retornado e gravado na varíavel [hmacXMLAuth]
        ///</summary>
        public String HMACSHA1Encode(String texto)
        {
            try
            {
                // Uses keyIxdavel as it stands. After gerarPinIxdavel it holds the PIN key, not
                // the default-offset one. Before any successful load it is null, which makes the
                // HMACSHA1 constructor throw and this method return "ERRO: ".
                HMACSHA1 hmacsha1 = new HMACSHA1(this.keyIxdavel);

                Byte[] bytesHMACSH1 = hmacsha1.ComputeHash(Encoding.UTF8.GetBytes(texto));

                this.hmacXMLAuth = Convert.ToBase64String(bytesHMACSH1);

                return "OK";
            }
            catch (Exception e)
            {
                return "ERRO: " + e.Message;
            }
        }

        ///<summary>
        ///Esta função serve para gerar o hmac a partir da chave.
        ///Parametros chave: chave a ser aplicada para gerar o hmac.
        ///Parametros texto: texto a ser aplicado o hmac.
        ///Return: Nesta função o resultado retornado e gravado na varíavel [hmacXMLAuth]
        ///</summary>
        public String HMACSHA1Encode(Byte[] chave, Byte[] texto)
        {
            try
            {
                HMACSHA1 hmacsha1 = new HMACSHA1(chave);

                // Hashes the bytes as given, with no text encoding, while the String overloads
                // hash the UTF-8 bytes of the text.
                Byte[] bytesHMACSH1 = hmacsha1.ComputeHash(texto);

                this.hmacXMLAuth = Convert.ToBase64String(bytesHMACSH1);

                return "OK";
            }
            catch (Exception e)
            {
                return "ERRO: " + e.Message;
            }
        }

        ///<summary>
        ///Esta função serve para gerar o hmac a partir da chave.
        ///Parametros chave: chave a ser aplicada para gerar o hmac.
        ///Parametros texto: texto a ser aplicado o hmac.
        ///Return: Nesta função o resultado retornado e gravado na varíavel [hmacXMLAuth]
        ///</summary>
        public String HMACSHA1Encode(Byte[] chave, String texto)
        {
            try
            {
                HMACSHA1 hmacsha1 = new HMACSHA1(chave);

                Byte[] bytesHMACSH1 = hmacsha1.ComputeHash(Encoding.UTF8.GetBytes(texto));

                this.hmacXMLAuth = Convert.ToBase64String(bytesHMACSH1);

                return "OK";
            }
            catch (Exception e)
            {
                return "ERRO: " + e.Message;
            }
        }
    }

}
