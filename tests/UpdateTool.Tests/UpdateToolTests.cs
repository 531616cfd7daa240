/*
 * Drives UpdateTool.exe end to end under mono. Each test builds a throwaway application folder
 * holding a copy of the program, a connector database whose PontoEmissao host is a local
 * HttpListener, and a marker file. The first stage fetches the zip, checks its MD5, extracts it to
 * TempUpdate without the database and backs the app up to BackupUpdate. A second stage then copies
 * TempUpdate over the app. Results are read from the files, from update.log and from the
 * database's error table.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Threading;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using SQLite;
using Xunit;

// Runs UpdateTool.exe under mono from an application folder of its own, as the connector starts it
// ("1 <hash> <zip>"). The connector's database in that folder points the host at an HttpListener
// on this machine, which serves the update zip.
public class UpdateToolTests
{
    static readonly string Bin = Path.GetDirectoryName(typeof(UpdateToolTests).Assembly.Location);

    // The program's files, as its build leaves them.
    static string[] Program = Directory.GetFiles(Bin).Where(f => !Path.GetFileName(f).StartsWith("xunit") && !Path.GetFileName(f).StartsWith("UpdateTool.Tests")).ToArray();

    static string Folder()
    {
        var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        foreach (var file in Program)
            File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
        return dir;
    }

    static string App(string host)
    {
        var dir = Folder();
        // StartDatabase creates the tables before the single PontoEmissao row is inserted. The
        // connection is closed before the tool runs.
        using (var con = new SQLiteConnection(Path.Combine(dir, "dorraviaconector.db")))
        {
            Startup.StartDatabase(con);
            con.Insert(new PontoEmissao { Host = host });
        }
        // antigo.txt exists only in the installed app, so finding it in BackupUpdate shows that
        // the backup was taken.
        File.WriteAllText(Path.Combine(dir, "antigo.txt"), "antigo");
        return dir;
    }

    // The release zip: the program under the release's folder name, a new file, and a database
    // that must not replace the installed one.
    static byte[] Zip()
    {
        using (var mem = new MemoryStream())
        {
            using (var zip = new ZipArchive(mem, ZipArchiveMode.Create))
            {
                foreach (var file in Program)
                    zip.CreateEntryFromFile(file, "DorraViaConectorUy_completo/" + Path.GetFileName(file));
                using (var w = new StreamWriter(zip.CreateEntry("DorraViaConectorUy_completo/novo.txt").Open()))
                    w.Write("novo");
                // This database entry has different content. The tests expect it to reach neither
                // TempUpdate nor the installed app.
                using (var w = new StreamWriter(zip.CreateEntry("DorraViaConectorUy_completo/dorraviaconector.db").Open()))
                    w.Write("outro banco");
            }
            return mem.ToArray();
        }
    }

    static string Md5(byte[] b)
    {
        using (var md5 = MD5.Create())
            return string.Join("", md5.ComputeHash(b).Select(x => x.ToString("x2")));
    }

    // Serves content at /name on a free port of 127.0.0.1 until disposed; returns the host URL.
    static HttpListener Serve(string name, byte[] content, out string host)
    {
        return LocalServer.Serve(ctx =>
        {
            // Any other path gets a 404 with an empty body.
            var body = ctx.Request.Url.AbsolutePath == "/" + name ? content : new byte[0];
            ctx.Response.StatusCode = body.Length > 0 ? 200 : 404;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
        }, out host);
    }

    static void Run(string exe, string args)
    {
        var p = Process.Start(new ProcessStartInfo("mono", "'" + exe + "' " + args) { UseShellExecute = false, RedirectStandardOutput = true });
        // Reads standard output to the end before waiting, so the child cannot stall on a full
        // pipe.
        p.StandardOutput.ReadToEnd();
        p.WaitForExit();
    }

    static string Log(string dir)
    {
        var file = Path.Combine(dir, "update.log");
        // Returns an empty string when the log is absent, so polling can call Contains before the
        // file exists.
        return File.Exists(file) ? File.ReadAllText(file) : "";
    }

    [Fact]
    public void DownloadsChecksBacksUpAndReplacesTheProgram()
    {
        var zip = Zip();
        string host;
        using (var server = Serve("DorraViaConectorUY_completo.zip", zip, out host))
        {
            var app = App(host);
            // First stage: "1", the zip's MD5 and the file name to fetch from the host.
            Run(Path.Combine(app, "UpdateTool.exe"), "1 " + Md5(zip) + " DorraViaConectorUY_completo.zip");
            var temp = Path.Combine(app, "TempUpdate");
            // Extraction drops the release folder prefix, so files land directly in TempUpdate.
            Assert.Equal("novo", File.ReadAllText(Path.Combine(temp, "novo.txt")));
            Assert.True(File.Exists(Path.Combine(temp, "UpdateTool.exe")));
            Assert.False(File.Exists(Path.Combine(temp, "dorraviaconector.db")));
            Assert.Equal("antigo", File.ReadAllText(Path.Combine(app, "BackupUpdate", "antigo.txt")));
            Assert.False(File.Exists(Path.Combine(app, "BackupUpdate", "dorraviaconector.db")));
            // The second stage runs from TempUpdate by itself once the first has ended.
            for (int i = 0; i < 600 && !Log(temp).Contains("Proceso de actualización finalizado"); i++)
                Thread.Sleep(100);
            // The app's own log records the replacement, which is read only after TempUpdate's log
            // shows the end.
            Assert.Contains("Reemplazo de archivos realizado con éxito.", Log(app));
            Assert.Equal("novo", File.ReadAllText(Path.Combine(app, "novo.txt")));
            using (var con = new SQLiteConnection(Path.Combine(app, "dorraviaconector.db")))
                Assert.Equal(host, PontoEmissao.GetPontoEmissao(con).Host);
            Directory.Delete(app, true);
        }
    }

    [Fact]
    public void AWrongHashInstallsNothingAndRecordsTheError()
    {
        var zip = Zip();
        string host;
        using (var server = Serve("DorraViaConectorUY_completo.zip", zip, out host))
        {
            var app = App(host);
            // This 32-digit hash cannot match, so the download must be rejected.
            Run(Path.Combine(app, "UpdateTool.exe"), "1 0123456789abcdef0123456789abcdef DorraViaConectorUY_completo.zip");
            // A failed check leaves no TempUpdate or BackupUpdate folder behind.
            Assert.False(Directory.Exists(Path.Combine(app, "TempUpdate")));
            Assert.False(Directory.Exists(Path.Combine(app, "BackupUpdate")));
            using (var con = new SQLiteConnection(Path.Combine(app, "dorraviaconector.db")))
                Assert.Equal("Error: Hash MD5 del archivo (" + Md5(zip) + ") es diferente del esperado (0123456789abcdef0123456789abcdef)",
                    ControleAtualizacao.GetAllErrosAtualizacao(con).Single().ErroDescricao);
            Directory.Delete(app, true);
        }
    }

    // Second stage ("2 <folder>"): a folder that can't be made (a file has its name) makes it put the backup back.
    [Fact]
    public void AFailedReplacementRestoresTheBackup()
    {
        var app = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        var backup = Directory.CreateDirectory(Path.Combine(app, "BackupUpdate")).FullName;
        File.WriteAllText(Path.Combine(backup, "a.txt"), "antigo");
        File.WriteAllText(Path.Combine(backup, "b.txt"), "b");
        File.WriteAllText(Path.Combine(app, "a.txt"), "antigo");
        // A file named sub makes it impossible to create the sub folder from TempUpdate.
        File.WriteAllText(Path.Combine(app, "sub"), "");
        var temp = Folder();
        // The program copy is moved into TempUpdate so the second stage runs from there.
        Directory.Move(temp, Path.Combine(app, "TempUpdate"));
        temp = Path.Combine(app, "TempUpdate");
        File.WriteAllText(Path.Combine(temp, "a.txt"), "novo");
        File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(temp, "sub")).FullName, "c.txt"), "novo");
        Run(Path.Combine(temp, "UpdateTool.exe"), "2 '" + app + "'");
        Assert.Contains("Ocurrió un error en el reemplazo de archivos", Log(app));
        Assert.Contains("Copia de seguridad restaurado con éxito.", Log(app));
        // a.txt returns to its backup value even though TempUpdate held "novo". b.txt, which
        // existed only in the backup, is restored too.
        Assert.Equal("antigo", File.ReadAllText(Path.Combine(app, "a.txt")));
        Assert.Equal("b", File.ReadAllText(Path.Combine(app, "b.txt")));
        Assert.DoesNotContain("Proceso de actualización finalizado", Log(temp));
        Directory.Delete(app, true);
    }
}
