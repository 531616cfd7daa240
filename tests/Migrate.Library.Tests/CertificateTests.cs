/*
 * Covers a certificate authority that creates itself and signs a leaf certificate, whose names,
 * serial and CRL points must survive a PFX file round trip. It also covers reading tax identifiers
 * out of alternative-name text, without any real certificate.
 */
using System;
using System.IO;
using System.Linq;
using Migrate.Library.Certification;
using System.Security.Cryptography.X509Certificates;
using Migrate.Library.GeneXus.Certification;
using Xunit;

public class CertificateTests
{
    /// <summary>
    /// Shared properties for both roles. The organization contains a comma, so the round trip also
    /// checks escaping in the distinguished name.
    /// </summary>
    static GxCertificateProperties Props(bool isCA, string cn)
    {
        var p = GxCertificateProperties.Create(isCA);
        p.KeyLength = 1024;
        p.Password = "pw";
        p.DistinguishedName.CommonName = cn;
        p.DistinguishedName.Organization = "Acme, Inc";
        p.DistinguishedName.Country = "BR";
        return p;
    }

    [Fact]
    public void AuthorityIssuesCertificateThatLoadsBackWithItsNames()
    {
        var ca = GxCertificateCA.CreateSelfSigned(Props(true, "Test CA"), false);
        Assert.True(ca.IsValid());
        Assert.True(ca.Properties.IsCA);
        Assert.Equal("Test CA", ca.Properties.IssuerName.CommonName);

        var props = Props(false, "Ana");
        props.SerialNumberHex = "0A1B2C";
        props.CRLDistributionPointURIs = new System.Collections.Generic.List<string> { "http://127.0.0.1/ca.crl" };
        // Leaf gets the CA as issuer and keeps the serial and CRL URI set just before signing.
        GxCertificate cert = ca.SignCertificate(props);

        var file = Path.GetTempFileName();
        cert.ExtractToFile(file, GxCertificateContentType.Pfx);
        var loaded = new GxCertificate();
        // The file is loaded with the same password set in Props; HasPrivateKey below shows the
        // key was exported too.
        loaded.LoadFromFileWithPassword(file, "pw");
        File.Delete(file);

        Assert.True(loaded.Properties.HasPrivateKey);
        Assert.Equal("Ana", loaded.Properties.DistinguishedName.CommonName);
        Assert.Equal("Acme, Inc", loaded.Properties.DistinguishedName.Organization);
        Assert.Equal("Test CA", loaded.Properties.IssuerName.CommonName);
        Assert.Equal("0A1B2C", loaded.Properties.SerialNumberHex);
        Assert.Equal(new[] { "http://127.0.0.1/ca.crl" }, loaded.Properties.CRLDistributionPointURIs);
        Assert.False(loaded.Properties.IsCA);
    }

    [Fact]
    public void TaxIdsAreReadFromTheAlternativeNames()
    {
        // As Windows formats the subject alternative names: OCTET STRING tag, length, then the value bytes.
        string Hex(string v) => string.Join(" ", System.Text.Encoding.ASCII.GetBytes(v).Select(b => b.ToString("x2")));
        // Alternative names are given as ready-made text, so only the parsing is tested.
        var cert = new Certificate { Properties = new CertificateProperties { AlternativeNames =
            "Other Name:\r\n2.16.76.1.3.3=04 0e " + Hex("12345678000195") + "\r\nOther Name:\r\n2.16.76.1.3.1=04 2e " + Hex("01011980" + "12345678909" + "00000000000") } };
        Assert.Equal("12345678000195", cert.GetCnpj());
        Assert.Equal("12345678909", cert.GetCpf());
        // Text with no matching other-name entry yields null, not an empty string.
        Assert.Null(new Certificate { Properties = new CertificateProperties { AlternativeNames = "DNS Name=localhost" } }.GetCnpj());
    }
}
