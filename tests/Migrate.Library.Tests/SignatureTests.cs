/*
 * Signs and verifies XML with a throw-away self-signed certificate. A PKCS#12 file, built once and
 * shared by all tests, feeds a signer set up for RSA-SHA256 with SHA-256 digests. Results are
 * checked both with the signer's own CheckSignature and with the separate validator, which also
 * examines the certificate chain. Error cases return an empty string and report a numeric code.
 */
using System;
using System.IO;
using Migrate.Library.GeneXus.Certification;
using Migrate.Library.GeneXus.Signature;
using Migrate.Library.GeneXus.Utils;
using Xunit;

public class SignatureTests
{
    // A self-signed certificate with its key, as Base64 PKCS#12 protected by "pw".
    static readonly Lazy<string> Pfx = new Lazy<string>(() =>
    {
        var props = GxCertificateProperties.Create(false);
        props.KeyLength = 1024;
        props.Password = "pw";
        props.DistinguishedName.CommonName = "Assinante";
        var file = Path.GetTempFileName();
        // The certificate is written out as a PFX file and read back as bytes, because Assinar
        // takes the Base64 of that file.
        GxCertificateCA.CreateSelfSigned(props, false).ExtractToFile(file, GxCertificateContentType.Pfx);
        var b64 = Convert.ToBase64String(File.ReadAllBytes(file));
        File.Delete(file);
        return b64;
    });

    static GxSignature Signer()
    {
        var s = new GxSignature
        {
            SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256",
            CanonicalizationMethod = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315",
            DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256"
        };
        // The enveloped-signature transform leaves the signature itself out of the digest, and
        // canonicalization then normalizes the XML.
        s.AddTransform("http://www.w3.org/2000/09/xmldsig#enveloped-signature");
        s.AddTransform("http://www.w3.org/TR/2001/REC-xml-c14n-20010315");
        return s;
    }

    [Fact]
    public void SignedElementValidates()
    {
        var signer = Signer();
        // infCFe names the element to sign, and its Id, n1, becomes the reference URI.
        string signed = signer.Assinar("<CFE><infCFe Id=\"n1\"><v>10</v></infCFe></CFE>", Pfx.Value, "pw", "infCFe", true, "sha1");
        Assert.True(signed.Length > 0, signer.ErrorDescription);
        Assert.Contains("URI=\"#n1\"", signed);
        Assert.True(signer.CheckSignature(signed));

        // Validate also checks the certificate's chain, and this self-signed one is not trusted here.
        var validator = new GxValidateSignature();
        Assert.False(validator.Validate(signed));
        // ErrorCode stays 0 here: the signature itself checks out, and only the chain fails.
        Assert.Equal(0, validator.ErrorCode);
        Assert.Equal(signer.DigestValue, validator.DigestValue);
        // Changing the signed content breaks the digest, so the check fails.
        Assert.False(signer.CheckSignature(signed.Replace("<v>10</v>", "<v>99</v>")));
        Assert.False(validator.Validate("<CFE/>"));
        Assert.Equal(999, validator.ErrorCode);
    }

    [Fact]
    public void SigningReportsErrors()
    {
        var signer = Signer();
        // The codes are 510 when the named element is missing, 305 for XML that does not parse and
        // 501 for empty input.
        Assert.Equal("", signer.Assinar("<CFE><a/></CFE>", Pfx.Value, "pw", "infCFe", true, "sha1"));
        Assert.Equal(510, signer.ErrorCode);
        Assert.Equal("", signer.Assinar("<CFE>", Pfx.Value, "pw", "CFE", true, "sha1"));
        Assert.Equal(305, signer.ErrorCode);
        Assert.Equal("", signer.Assinar("", Pfx.Value, "pw", "CFE", true, "sha1"));
        Assert.Equal(501, signer.ErrorCode);
    }

    [Fact]
    public void SignsWithTokenReferenceAndSignsText()
    {
        var signer = Signer();
        // With "referenced" key info, the signature points to the certificate through a
        // SecurityTokenReference.
        signer.TypeKeyInfo = "referenced";
        string signed = signer.Assinar("<CFE Id=\"r\"><v>1</v></CFE>", Pfx.Value, "pw", "CFE", true, "sha1");
        Assert.True(signed.Length > 0, signer.ErrorDescription);
        Assert.Contains("SecurityTokenReference", signed);
        // A 1024-bit key gives a 128-byte signature, and 128 bytes in Base64 take 43 groups of 4,
        // which is 172 characters.
        Assert.Equal(172, signer.AssinarStringSha1("texto", Pfx.Value, "pw").Length);
    }
}
