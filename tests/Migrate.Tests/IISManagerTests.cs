/*
 * Exercises IISManager and Utils against a per-run registry folder and an applicationHost.config
 * written by the tests, so no machine settings are read. Machine's static constructor redirects
 * both locations, and every test class calls Machine.Use before touching them. The IISManager
 * tests seed the registry with an IIS major version and an ASP.NET key and write a config with one
 * site. They then check what the manager reads and writes. Its methods return 1 on success, or 0
 * with a code in ErrorCode.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Win32;
using Migrate;
using Xunit;

// Mono keeps LocalMachine under MONO_REGISTRY_PATH and the IIS stand-in reads APPLICATIONHOST_CONFIG:
// both point into a temporary folder before the first registry access.
static class Machine
{
    /// <summary>
    /// The GUID in the folder name keeps each run's files apart. Static field initializers run
    /// before the static constructor body, so Dir and AppHost are already set when the constructor
    /// uses them.
    /// </summary>
    public static readonly string Dir = Path.Combine(Path.GetTempPath(), "migrate-tests-" + Guid.NewGuid().ToString("N"));
    public static readonly string AppHost = Path.Combine(Dir, "applicationHost.config");

    static Machine()
    {
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Dir, "registry"));
        Environment.SetEnvironmentVariable("APPLICATIONHOST_CONFIG", AppHost);
        Directory.CreateDirectory(Dir);
    }

    /// <summary>
    /// Its body is empty: calling it only forces the static constructor to run before the caller's
    /// first registry access.
    /// </summary>
    public static void Use() { }
}

public class IISManagerTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so this runs before every test. Rewriting the
    /// config drops pools and applications left by an earlier test.
    /// </summary>
    public IISManagerTests()
    {
        Machine.Use();
        Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\InetStp").SetValue("MajorVersion", 10, RegistryValueKind.DWord);
        Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\ASP.NET\2.0.50727.0").SetValue("DllFullPath", "aspnet_isapi.dll");
        new XDocument(new XElement("configuration", new XElement("system.applicationHost", new XElement("sites",
            new XElement("site", new XAttribute("name", "Default Web Site"), new XAttribute("id", 1)))))).Save(Machine.AppHost);
    }

    [Fact]
    public void ReadsIisAndAspNetVersionsFromTheRegistry()
    {
        var iis = new IISManager();
        Assert.Equal(10, iis.IISMajorVersion);
        Assert.True(iis.IsIISInstalled);
        // The version is expected to come from the "2.0.50727.0" key written in the constructor.
        Assert.Equal(2.0M, iis.AspNetVersion);
        // Site id 1 is padded to three digits and joined to the name with "-", and each site ends
        // with "|".
        Assert.Equal("001-Default Web Site|", iis.GetWebSites());
    }

    [Fact]
    public void CreatesPoolAndVirtualDirectoryInTheConfiguration()
    {
        var iis = new IISManager();
        // Identity type 3 is expected to become SpecificUser, and "I" is expected to become the
        // Integrated pipeline mode, as the assertions below check.
        Assert.Equal(1, iis.CreateAppPool("Cfe", 3, "user", "pw", "", "v4.0", "I"));
        Assert.Equal(1, iis.CreateVirtualDirectory("cfe", "/srv/cfe", "Cfe", "Default Web Site"));
        Assert.Equal(1, iis.StartAppPool("Cfe"));

        var host = XDocument.Load(Machine.AppHost).Root.Element("system.applicationHost");
        var pool = host.Element("applicationPools").Element("add");
        Assert.Equal(new[] { "Cfe", "Integrated", "true", "v4.0" },
            new[] { "name", "managedPipelineMode", "autoStart", "managedRuntimeVersion" }.Select(a => (string)pool.Attribute(a)));
        Assert.Equal("SpecificUser", (string)pool.Element("processModel").Attribute("identityType"));
        var app = host.Element("sites").Element("site").Element("application");
        Assert.Equal(new[] { "/cfe", "Cfe" }, new[] { (string)app.Attribute("path"), (string)app.Attribute("applicationPool") });
        Assert.All(app.Elements("virtualDirectory"), v => Assert.Equal("/srv/cfe", (string)v.Attribute("physicalPath")));
        Assert.Equal(1, iis.ExistVirtualDirectory("cfe", "Default Web Site"));
        Assert.Equal(0, iis.ExistVirtualDirectory("other", "Default Web Site"));
    }

    [Fact]
    public void FailuresAreReportedThroughTheErrorCodes()
    {
        var iis = new IISManager();
        Assert.Equal(1, iis.CreateAppPool("Twice", 0));
        // Creating a pool with a name that already exists fails with code 504.
        Assert.Equal(0, iis.CreateAppPool("Twice", 0));
        Assert.Equal(504, iis.ErrorCode);

        // The unknown site name fails with code 105, and the description names the site.
        Assert.Equal(0, iis.CreateVirtualDirectory("cfe", "/srv/cfe", "Twice", "No Site"));
        Assert.Equal(105, iis.ErrorCode);
        Assert.Equal("Nombre del sitio inválido [No Site]", iis.ErrorDescription);

        Assert.Equal(0, iis.StartAppPool("Missing"));
        Assert.Equal(503, iis.ErrorCode);
    }
}

public class UtilsTests
{
    public UtilsTests() { Machine.Use(); }

    [Fact]
    public void WritesReadsAndDeletesARegistryValue()
    {
        var utils = new Utils();
        // An empty key path writes under Software\Migrate\, and the read below names that path
        // explicitly.
        Assert.Equal("OK", utils.EscreverValorRegistro("LocalMachine", "", "Porta", "8080"));
        Assert.Equal("8080", utils.LerRegistro("LocalMachine", @"Software\Migrate\", "Porta"));
        Assert.Equal("OK", utils.ApagarRegistro("LocalMachine", "", "Porta"));
        // Once the value is deleted, reading it returns "ERRO" and leaves a non-empty description.
        Assert.Equal("ERRO", utils.LerRegistro("LocalMachine", "", "Porta"));
        Assert.NotEqual("", utils.ErrorDescription);
    }

    [Fact]
    public void ReportsFreeDiskSpace()
    {
        // Queries the root of the drive that holds the temporary folder, so the queried root
        // always exists.
        Assert.True(new Utils().ObterEspacoLivreDiscoMB(Path.GetPathRoot(Machine.Dir)) > 0);
    }
}
