/*
 * Covers the JSON, XML, hashing, sanitizing and date helpers with fixed inputs and exact expected
 * outputs. The JSON tools address nodes by dotted paths with optional array indexes and return
 * JSON text. The XML tools edit by element name. GxXPath keeps a current context that Navigate
 * narrows and BackToXmlRoot resets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Linq;
using Migrate.Library.GeneXus;
using Migrate.Library.GeneXus.Utils;
using Migrate.Library.GeneXus.Xml;
using Xunit;

public class ToolsTests
{
    /// <summary>
    /// Shared sample: a.c is a plain string, and a.b is an array of two objects told apart by id.
    /// </summary>
    const string Json = "{\"a\":{\"c\":\"txt\",\"b\":[{\"id\":1,\"n\":\"x\"},{\"id\":2,\"n\":\"y\"}]}}";

    /// <summary>
    /// Builds a one-entry dictionary for the filters and edits below.
    /// </summary>
    static GxStringDictionary Dict(string key, string value)
    {
        var d = new GxStringDictionary();
        d.Add(key, value);
        return d;
    }

    [Fact]
    public void JsonToolsFindFilterAndCount()
    {
        var tools = new GxJsonTools();
        // The dictionary filters the array items by field, so only the item with id 2 is returned,
        // still as a JSON array.
        Assert.Equal("[{\"id\":2,\"n\":\"y\"}]", tools.Buscar(Json, "a.b", Dict("id", "[2]")));
        // This variant returns the string value itself, without JSON quotes.
        Assert.Equal("txt", tools.BuscarItemComScape(Json, "a.c", new GxStringDictionary()));
        // A missing path yields the JSON empty-string literal, quotes included, and the filter may
        // be null.
        Assert.Equal("\"\"", tools.Buscar(Json, "a.z", null));
        Assert.Equal(2, tools.ContarItensColecao(Json, "a.b"));
        Assert.True(tools.ChecarSeExiste(Json, "a.b[1].n"));
        Assert.False(tools.ChecarSeExiste(Json, "a.x"));
    }

    [Fact]
    public void JsonToolsInsertUpdateAndDelete()
    {
        // The key is the parent path, the value is a JSON literal, and the last argument is the
        // new property name, which is appended after the existing ones.
        Assert.Equal("{\"a\":{\"c\":\"txt\",\"b\":[],\"novo\":\"v\"}}", new GxJsonTools().Inserir("{\"a\":{\"c\":\"txt\",\"b\":[]}}", Dict("a", "\"v\""), "novo"));
        // Each key is a path, and its value is the replacement JSON.
        Assert.Equal("{\"a\":{\"c\":\"novo\"}}", new GxJsonTools().Atualizar("{\"a\":{\"c\":\"txt\"}}", Dict("a.c", "\"novo\""), null));
        Assert.Equal("{\"a\":{\"b\":[]}}", new GxJsonTools().Excluir("{\"a\":{\"c\":\"txt\",\"b\":[]}}", "a.c"));
    }

    [Fact]
    public void JsonAndXmlConvert()
    {
        var tools = new GxJsonTools();
        // Leaf values come out as JSON strings, so the 1 keeps its quotes.
        Assert.Equal("{\"r\":{\"a\":\"1\"}}", tools.ConverXmlToJson("<r><a>1</a></r>"));
        // The second argument names the root element that wraps the converted content.
        Assert.Equal("1", XElement.Parse(tools.ConverJsonToXml("{\"a\":\"1\"}", "r")).Element("a").Value);
    }

    [Fact]
    public void StringDictionaryTreatsNullValueAsMissing()
    {
        // A key with a null value still appears in AllKeys, in insertion order, but TryGetValue
        // treats it as absent.
        var d = GxStringDictionary.FromDictionary(new Dictionary<string, string> { { "k", null }, { "v", "1" } });
        string value;
        Assert.False(d.TryGetValue("k", out value));
        Assert.True(d.TryGetValue("v", out value));
        Assert.Equal("1", value);
        Assert.Equal(new List<string> { "k", "v" }, d.AllKeys);
    }

    [Fact]
    public void HashesAndHmac()
    {
        // The SHA helpers return either lower-case hex or Base64 of the same digest, and the
        // inputs are the well-known "abc" vectors.
        Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", new GxSha1().GerarSHA1("abc"));
        Assert.Equal("qZk+NkcGgWq6PiVxeFDCbJzQ2J0=", new GxSha1().GerarSHA1Base64("abc"));
        Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", new GxSha256().GerarSha256("abc"));
        Assert.Equal("ungWv48Bz+pBQUDeXa4iI7ADYaOWF3qctBD/YfIAFa0=", new GxSha256().GerarSha256Base64("abc"));
        // RFC 4231, test case 2.
        Assert.Equal("5bdcc146bf60754e6a042426089575c75a003f089d2739839dec58b964ec3843", new GxCryptography().EncryptHmacSha256("Jefe", "what do ya want for nothing?"));
        // The generated import protocol number has 15 digits.
        Assert.Equal(15, new GxProtocoloImportacao().GerarProtocoloImportacao().ToString().Length);
    }

    [Fact]
    public void XmlToolsAddTagsAndClearNamespaces()
    {
        var tools = new GxXmlTools();
        // The new child, with its text, goes inside the element named b.
        Assert.Equal("<a><b><c>v</c></b></a>", tools.AddTag("<a><b/></a>", "b", "c", "v"));
        // The added node takes the parent's default namespace, so no xmlns="" appears. The output
        // is re-serialized, which writes empty tags with a space.
        Assert.Equal("<a xmlns=\"urn:x\"><b /><c>1</c></a>", tools.AddTagNode("<a xmlns=\"urn:x\"><b/></a>", "a", "<c>1</c>"));
        // Input and output are both Base64 of XML. The xmlns="" reset on b is removed, so b falls
        // into its parent's namespace.
        string cleared = tools.ClearXmlBase64(Convert.ToBase64String(Encoding.UTF8.GetBytes("<a xmlns=\"urn:x\"><b xmlns=\"\">1</b></a>")));
        Assert.Equal("<a xmlns=\"urn:x\"><b>1</b></a>", Encoding.UTF8.GetString(Convert.FromBase64String(cleared)));
    }

    [Fact]
    public void XsdValidation()
    {
        string xsd = Convert.ToBase64String(Encoding.UTF8.GetBytes(
            "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"><xs:element name=\"nota\"><xs:complexType><xs:sequence>" +
            "<xs:element name=\"valor\" type=\"xs:decimal\"/></xs:sequence></xs:complexType></xs:element></xs:schema>"));
        // Codigo 0 means valid. Codigo 1 means invalid, with a message naming the offending
        // element.
        Assert.Equal(0, new GxValidaXSD().ValidarXml("<nota><valor>1.5</valor></nota>", xsd).Codigo);
        var bad = new GxValidaXSD().ValidarXml("<nota><valor>abc</valor></nota>", xsd);
        Assert.Equal(1, bad.Codigo);
        Assert.Contains("valor", bad.Mensagem);
    }

    [Fact]
    public void XPathNavigatesAndReturnsToRoot()
    {
        var x = new GxXPath();
        x.LoadXml("<r><i><n>a</n></i><i><n>b</n></i><o>z</o></r>");
        Assert.Equal(new List<string> { "a", "b" }, x.GetList("/r/i/n"));
        // Get takes a zero-based index among the matches.
        Assert.Equal("b", x.Get("/r/i/n", 1));
        // No match yields the text node_null rather than null.
        Assert.Equal("node_null", x.Get("/r/x", 0));
        // Navigate returns the number of matched nodes and makes them the context, so later paths
        // start at /i instead of /r.
        Assert.Equal(2, x.Navigate("/r/i"));
        Assert.Equal("b", x.Get("/i/n", 1));
        x.BackToXmlRoot();
        Assert.Equal("z", x.Get("/r/o", 0));
        // Malformed XML throws XmlException rather than reporting a code.
        Assert.Throws<System.Xml.XmlException>(() => x.LoadXml("<r>"));
    }

    [Fact]
    public void SanitizeAndDateRules()
    {
        // FileName removes the slash, while FileNameAndReplace puts the replacement text in its
        // place.
        Assert.Equal("ab", GxSanitize.FileName("a/b"));
        Assert.Equal("a_b", GxSanitize.FileNameAndReplace("a/b", "_"));
        Assert.Equal("&lt;a&amp;b&gt;", GxSanitize.Xml("<a&b>"));
        // The percent-escapes use upper-case hex.
        Assert.Equal("a%20b%2Fc", GxSanitize.UrlData("a b/c"));
        Assert.Equal(new DateTime(2024, 3, 31), GxDateTime.DomingoDePascoa(2024));
        // Carnival Sunday lies 49 days before Easter Sunday, as the two asserted dates show.
        Assert.Equal(new DateTime(2024, 2, 11), GxDateTime.DomingoDeCarnaval(2024));
        Assert.Equal(new DateTime(2018, 11, 4), GxDateTime.InicioHorarioVerao(2018));
        // The start and end of daylight saving time are computed from the year alone.
        Assert.Equal(new DateTime(2019, 2, 16), GxDateTime.TerminoHorarioVerao(2019));
        Assert.Equal(new DateTime(2012, 2, 25), GxDateTime.TerminoHorarioVerao(2012));
    }
}
