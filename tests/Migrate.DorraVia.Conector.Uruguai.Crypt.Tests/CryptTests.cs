using System;
using System.Text;
using Migrate.DorraVia.Conector.Uruguai.Crypt;
using Xunit;

public class CryptTests
{
    [Fact]
    public void GxCryptRoundTripsWithAFreshIvEachTime()
    {
        var gx = new GxCrypt();
        var a = gx.GxEncryptStringToBase64String("<XML>ação</XML>", "chave");
        Assert.NotEqual(a, gx.GxEncryptStringToBase64String("<XML>ação</XML>", "chave"));
        Assert.Equal("<XML>ação</XML>", gx.GxDecryptBase64ToStringContent(a, "chave"));
        Assert.Equal(Convert.ToBase64String(Encoding.UTF8.GetBytes("<XML>ação</XML>")), gx.GxDecryptCryptoBase64ToPlainBase64(a, "chave"));
        // The connector's calls leave the key out: it is then "".
        Assert.Equal("senha", Criptografia.DecryptBase64ToStringContent(Criptografia.EncryptStringToBase64String("senha")));
    }

    [Fact]
    public void AnAlteredMessageOrAKeyOver32BytesIsRefused()
    {
        var msg = Criptografia.EncryptStringToBytes("segredo", "k1");
        msg[20] ^= 1;
        Assert.Null(Criptografia.DecryptBytesToBytes(msg, "k1"));
        Assert.Throws<ArgumentException>(() => Criptografia.EncryptStringToBytes("x", new string('k', 33)));
    }

    [Fact]
    public void HashMD5IsLowerCaseHex()
    {
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Hash.HashMD5("abc"));
    }
}
