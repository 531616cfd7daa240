/*
 * Checks DorraVia's HMAC-SHA1 and AES helpers against values computed here with the framework's
 * own HMACSHA1 and RijndaelManaged, using a 400-byte key file whose bytes follow (i * 7 + 3) mod
 * 256. Each DorraVia call takes a key-file path and cuts a 32-byte key out of the file. It returns
 * "OK" or an "ERRO: " message and leaves its results in public fields.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Migrate;
using Xunit;

public class CryptoTests
{
    /// <summary>
    /// Byte i is i * 7 + 3 cut to a byte, so index 178 gives 1249 mod 256 = 225. Every cut position
    /// therefore yields a predictable key.
    /// </summary>
    static readonly byte[] KeyFile = Enumerable.Range(0, 400).Select(i => (byte)(i * 7 + 3)).ToArray();

    static string WriteKeyFile()
    {
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, KeyFile);
        return path;
    }

    /// <summary>
    /// Builds the expected key as 17 bytes from p1 followed by 15 bytes from p2, 32 in all.
    /// Key(178, 287) takes bytes 178–194 and then bytes 287–301.
    /// </summary>
    static byte[] Key(int p1, int p2) => KeyFile.Skip(p1).Take(17).Concat(KeyFile.Skip(p2).Take(15)).ToArray();

    [Fact]
    public void CriptoHmacSha1IsBase64()
    {
        // RFC 2202 test case 2.
        Assert.Equal("7/zfauXrL6LSdBbV8YTfnCWafHk=", new Cripto().HMACSHA1Encode(Encoding.ASCII.GetBytes("Jefe"), "what do ya want for nothing?"));
    }

    [Fact]
    public void HmacUsesTheKeyCutFromTheFileAtTheDefaultPositions()
    {
        var dv = new DorraVia();
        Assert.Equal("OK", dv.HMACSHA1Encode(WriteKeyFile(), "<XMLAUTH/>"));

        Assert.Equal(Key(178, 287), dv.keyIxdavel);
        Assert.Equal(Convert.ToBase64String(new HMACSHA1(Key(178, 287)).ComputeHash(Encoding.UTF8.GetBytes("<XMLAUTH/>"))), dv.hmacXMLAuth);
        // The call must still return "OK" when all four position arguments are zero.
        Assert.Equal("OK", new DorraVia().setChaveIxdavel(WriteKeyFile(), 0, 0, 0, 0));
    }

    [Fact]
    public void PinIsAesEncryptedWithThePinKey()
    {
        var dv = new DorraVia();
        Assert.Equal("OK", dv.gerarPinIxdavel(WriteKeyFile(), "1234"));

        // The expected key is cut at positions 323 and 111 and used with this fixed IV. Decrypting
        // the returned Base64 must give the PIN back.
        var aes = new RijndaelManaged { Key = Key(323, 111), IV = Convert.FromBase64String("5fPu25LxYiBDy8t4oWE9cw==") };
        byte[] cipher = Convert.FromBase64String(dv.pinCifrado);
        Assert.Equal("1234", Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(cipher, 0, cipher.Length)));
    }

    [Fact]
    public void MissingOrShortKeyFileIsReported()
    {
        string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        var dv = new DorraVia();
        // Each method reports a missing file in its own wording, and only the second one includes
        // the path.
        Assert.Equal("ERRO: Arquivo não existe.", dv.HMACSHA1Encode(missing, "x"));
        Assert.Equal("ERRO: Arquivo [" + missing + "] não encontrado.", dv.gerarPinIxdavel(missing, "1"));

        string shortFile = Path.GetTempFileName();
        // At 200 bytes, the file is shorter than the cut used above, which reaches byte 301.
        File.WriteAllBytes(shortFile, new byte[200]);
        Assert.StartsWith("ERRO: ", dv.setChaveIxdavel(shortFile));
    }
}
