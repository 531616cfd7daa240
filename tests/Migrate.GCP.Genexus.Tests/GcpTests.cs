/*
 * Drives CloudStorage and BigQuery end to end against FakeGoogle. Each test sets
 * FakeGoogle.Answer, calls the library, and then checks both the returned result and what reached
 * the wire through Last and TokenRequests: method, escaped URL, headers, body and the signed JWT.
 * Tokens persist across tests, so token checks compare counts before and after a call rather than
 * absolute numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Web;
using Migrate.GCP.Genexus;
using Migrate.GCP.Genexus.Models;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Security;
using Xunit;

// One class: the library's HTTP client, tokens and settings are process-wide, so these run one by one.
public class GcpTests
{
    /// <summary>
    /// Object name holds a slash, which the URLs must escape.
    /// </summary>
    static readonly StorageObject Pdf = new StorageObject { Bucket = "bkt", Name = "pdf/cfe.gz" };

    static byte[] Gzip(string text)
    {
        var output = new MemoryStream();
        // The GZipStream must be disposed before ToArray, or the gzip footer is missing; ToArray
        // still works on the closed MemoryStream.
        using (var gzip = new GZipStream(output, CompressionMode.Compress)) gzip.Write(Encoding.UTF8.GetBytes(text), 0, Encoding.UTF8.GetByteCount(text));
        return output.ToArray();
    }

    static string Gunzip(byte[] data) => new StreamReader(new GZipStream(new MemoryStream(data), CompressionMode.Decompress), Encoding.UTF8).ReadToEnd();

    /// <summary>
    /// JWT parts are base64url without padding. The '=' count restores the length to a multiple of
    /// 4: a 6-character part gets (4 - 2) % 4 = 2, and an 8-character part gets 0.
    /// </summary>
    static byte[] FromBase64Url(string s) => Convert.FromBase64String(s.Replace('-', '+').Replace('_', '/') + new string('=', (4 - s.Length % 4) % 4));

    [Fact]
    public void UploadSendsMetadataAndGzippedContentAsMultipart()
    {
        FakeGoogle.Answer = r => FakeGoogle.Reply(200, "{\"name\":\"pdf/cfe.gz\"}");
        var pdf = new StorageObject { Bucket = "bkt", Name = "pdf/cfe.gz", Content = "<CFE>ñ</CFE>", Metadata = new List<StorageObjectMetadata> { new StorageObjectMetadata { Key = "RepTipo", Value = "1" } } };

        var result = CloudStorage.UploadFile(pdf);

        Assert.Equal(200, result.Code);
        Assert.Equal("File uploaded!", result.Content);
        var request = FakeGoogle.Last;
        // Upload expects the name escaped with an uppercase "%2F".
        Assert.Equal("POST /upload/storage/v1/b/bkt/o?uploadType=multipart&name=pdf%2Fcfe.gz", request.Method + " " + request.RawUrl);
        Assert.StartsWith("Bearer tok", request.Authorization);
        // Boundary is whatever follows the '=' in the header; the next line checks that the header
        // carries nothing else.
        string boundary = request.ContentType.Split('=')[1];
        Assert.Equal("multipart/related; boundary=" + boundary, request.ContentType);
        // ISO-8859-1 maps each byte to exactly one char, so string indices found below are also
        // byte offsets into Body. This lets the gzip part be cut out of the raw bytes.
        string body = Encoding.GetEncoding("ISO-8859-1").GetString(request.Body);
        Assert.Contains("{\"metadata\":{\"RepTipo\":\"1\"}}", body);
        int media = body.IndexOf("application/gzip");
        // Part content starts after the blank line that follows the "application/gzip" header and
        // ends before the CRLF that starts the closing boundary.
        int start = body.IndexOf("\r\n\r\n", media) + 4, end = body.IndexOf("\r\n--" + boundary, start);
        // The non-ASCII "ñ" checks that the text goes through gzip as UTF-8 and comes back intact.
        Assert.Equal("<CFE>ñ</CFE>", Gunzip(request.Body.Skip(start).Take(end - start).ToArray()));
    }

    [Fact]
    public void DownloadReturnsTheUnzippedObject()
    {
        // Raw gzip bytes, not text: DownloadFile has to decompress them itself.
        FakeGoogle.Answer = r => (200, Gzip("<CFE>ñ</CFE>"));

        Assert.Equal("<CFE>ñ</CFE>", CloudStorage.DownloadFile(Pdf).Content);
        // Download paths escape the slash as lowercase "%2f", unlike upload.
        Assert.Equal("GET /storage/v1/b/bkt/o/pdf%2fcfe.gz?alt=media", FakeGoogle.Last.Method + " " + FakeGoogle.Last.RawUrl);
    }

    [Fact]
    public void PropertiesAndListingPassTheServiceAnswerOn()
    {
        FakeGoogle.Answer = r => FakeGoogle.Reply(200, "{\"kind\":\"storage#objects\"}");

        Assert.Equal("{\"kind\":\"storage#objects\"}", CloudStorage.DownloadFileProperties(Pdf).Content);
        Assert.Equal("/storage/v1/b/bkt/o/pdf%2fcfe.gz?alt=json", FakeGoogle.Last.RawUrl);

        var list = CloudStorage.DownloadFilesProperties(new StorageObjectList { Bucket = "bkt", Prefix = "pdf/", Delimiter = "", MaxResults = 0, IncludeTrailingDelimiter = true });
        Assert.Equal(200, list.Code);
        // Empty Delimiter and zero MaxResults leave no trace in the query; only prefix and
        // includeTrailingDelimiter are sent.
        Assert.Equal("/storage/v1/b/bkt/o?prefix=pdf%2F&includeTrailingDelimiter=true", FakeGoogle.Last.RawUrl);
    }

    [Fact]
    public void FailingStatusBecomesTheResultCode()
    {
        FakeGoogle.Answer = r => FakeGoogle.Reply(404, "{\"error\":{\"code\":404,\"message\":\"No such object\"}}");

        var result = CloudStorage.DeleteFile(Pdf);

        Assert.Equal(404, result.Code);
        // StartsWith allows the library to add text after the service body.
        Assert.StartsWith("{\"error\":{\"code\":404,\"message\":\"No such object\"}}", result.Content);
        Assert.Equal("DELETE /storage/v1/b/bkt/o/pdf%2fcfe.gz", FakeGoogle.Last.Method + " " + FakeGoogle.Last.RawUrl);
    }

    [Fact]
    public void RejectedTokenIsRenewedAndTheRequestRepeated()
    {
        FakeGoogle.Answer = r => FakeGoogle.Reply(200, "{}");
        // Warm-up call so a token is already cached and the baseline count taken next includes it.
        CloudStorage.DownloadFileProperties(Pdf);
        int calls = 0, tokens = FakeGoogle.TokenRequests.Count;
        // The first API call is refused with 401 and every later one succeeds.
        FakeGoogle.Answer = r => FakeGoogle.Reply(++calls == 1 ? 401 : 200, "");

        Assert.Equal("File deleted!", CloudStorage.DeleteFile(Pdf).Content);

        Assert.Equal(2, calls);
        Assert.Equal(tokens + 1, FakeGoogle.TokenRequests.Count);
        // The retried request must carry the token fetched just now, whose number equals the
        // current token count.
        Assert.Equal("Bearer tok" + FakeGoogle.TokenRequests.Count, FakeGoogle.Last.Authorization);
    }

    [Fact]
    public void TokenIsRequestedWithAJwtSignedByTheAccountCertificate()
    {
        FakeGoogle.Answer = r => FakeGoogle.Reply(200, "{}");
        CloudStorage.DownloadFileProperties(Pdf);

        // Token requests are form-encoded, so the grant type and the assertion come back as
        // fields.
        var form = HttpUtility.ParseQueryString(FakeGoogle.TokenRequests.First().Text);
        Assert.Equal("urn:ietf:params:oauth:grant-type:jwt-bearer", form["grant_type"]);
        string[] jwt = form["assertion"].Split('.');
        Assert.Equal("RS256", (string)JObject.Parse(Encoding.UTF8.GetString(FromBase64Url(jwt[0])))["alg"]);
        var claims = JObject.Parse(Encoding.UTF8.GetString(FromBase64Url(jwt[1])));
        Assert.Equal(new[] { "storage@tests", FakeGoogle.Url + "/token" }, new[] { (string)claims["iss"], (string)claims["aud"] });
        // Token lifetime asked for is exactly one hour.
        Assert.Equal(3600, (long)claims["exp"] - (long)claims["iat"]);
        var verifier = SignerUtilities.GetSigner("SHA256WithRSA");
        verifier.Init(false, FakeGoogle.Keys.Public);
        // RS256 signs the ASCII of "header.claims". A valid check against Keys.Public shows the
        // library signed with the key from the PKCS#12 file.
        byte[] signed = Encoding.ASCII.GetBytes(jwt[0] + "." + jwt[1]);
        verifier.BlockUpdate(signed, 0, signed.Length);
        Assert.True(verifier.VerifySignature(FromBase64Url(jwt[2])));
    }

    [Fact]
    public void BigQueryRowsAreKeyedByColumnName()
    {
        // BigQuery returns rows as positional "f"/"v" arrays in schema order. The second row's
        // Total is null.
        FakeGoogle.Answer = r => FakeGoogle.Reply(200, "{\"schema\":{\"fields\":[{\"name\":\"RUC\",\"type\":\"STRING\",\"mode\":\"NULLABLE\"},{\"name\":\"Total\",\"type\":\"NUMERIC\",\"mode\":\"NULLABLE\"}]}," +
            "\"rows\":[{\"f\":[{\"v\":\"210000\"},{\"v\":\"10.5\"}]},{\"f\":[{\"v\":\"220000\"},{\"v\":null}]}],\"totalRows\":\"2\",\"jobComplete\":true}");

        var result = new BigQuery().SendQuery("SELECT RUC, Total FROM cfe", 5000);

        Assert.Equal(200, result.Code);
        var json = JObject.Parse(result.Content);
        Assert.Equal("2", (string)json["TotalRows"]);
        Assert.Equal(new[] { "RUC", "Total" }, json["Fields"].Select(f => (string)f["Name"]));
        Assert.Equal("10.5", (string)json["Rows"][0]["Total"]);
        // A null cell must stay JSON null, not become an empty string.
        Assert.Equal(JTokenType.Null, json["Rows"][1]["Total"].Type);
        var request = FakeGoogle.Last;
        Assert.Equal("POST /bigquery/v2/projects/proj/queries", request.Method + " " + request.RawUrl);
        Assert.Equal("{\"query\":\"SELECT RUC, Total FROM cfe\",\"timeoutMs\":5000}", request.Text);
        // At least one token request must have claims naming the BigQuery account, so BigQuery
        // authenticates apart from storage.
        Assert.Contains(FakeGoogle.TokenRequests, t => t.Text.Contains("assertion=") && Encoding.UTF8.GetString(FromBase64Url(HttpUtility.ParseQueryString(t.Text)["assertion"].Split('.')[1])).Contains("bigquery@tests"));

        FakeGoogle.Answer = r => FakeGoogle.Reply(400, "{\"error\":{\"message\":\"Syntax error\"}}");
        result = new BigQuery().SendQuery("SELEC", 5000);
        Assert.Equal(400, result.Code);
        // On failure the service body is passed through unchanged.
        Assert.Equal("{\"error\":{\"message\":\"Syntax error\"}}", result.Content);
    }
}
