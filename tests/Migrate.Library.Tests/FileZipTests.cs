/*
 * Exercises the library's file, zip, 7-Zip and external-process wrappers against real files in a
 * private temporary directory. Static GxFile helpers report failure through a false result and
 * LastError, and the zip helpers through ErrorDescription, so the tests check both. The 7-Zip and
 * process tests start real programs, so they depend on the host having them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Migrate.Library.GeneXus;
using Migrate.Library.GeneXus.ExternalProc;
using Migrate.Library.GeneXus.Zip;
using Xunit;

public class FileZipTests : IDisposable
{
    /// <summary>
    /// Unique per instance; xUnit builds a new instance for each test, and Dispose removes the
    /// directory with everything in it.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "lib" + Guid.NewGuid().ToString("N"));

    public FileZipTests() { Directory.CreateDirectory(dir); }

    public void Dispose() { Directory.Delete(dir, true); }

    string F(string name) => Path.Combine(dir, name);

    [Fact]
    public void FileHelpersWriteCopyMoveAndAttributes()
    {
        Assert.True(GxFile.Write(F("a.TXT"), "um"));
        Assert.True(GxFile.AppendLine(F("a.TXT"), "dois"));
        // Write adds no line break and AppendLine adds Environment.NewLine, giving "umdois" plus
        // one newline.
        Assert.Equal("umdois" + Environment.NewLine, GxFile.Read(F("a.TXT")));
        // Extension comes back lowercase and without the dot.
        Assert.Equal("txt", GxFile.GetExtension(F("a.TXT")));
        Assert.True(GxFile.Copy(F("a.TXT"), F("b.txt"), false));
        // Copying again without overwrite hits the existing target, returns false and leaves a
        // message in LastError.
        Assert.False(GxFile.Copy(F("a.TXT"), F("b.txt"), false));
        Assert.NotEqual("", GxFile.LastError);
        Assert.True(GxFile.Move(F("b.txt"), F("c.txt")));
        Assert.False(GxFile.Exists(F("b.txt")));

        Assert.True(GxFile.AddAttribute(F("c.txt"), GxFileAttribute.ReadOnly));
        Assert.True(GxFile.IsReadOnly(F("c.txt")));
        Assert.Contains(GxFileAttribute.ReadOnly, GxFile.GetAttributes(F("c.txt")));
        // ReadOnly is removed again, so the file ends the test writable.
        Assert.True(GxFile.RemoveAttribute(F("c.txt"), GxFileAttribute.ReadOnly));
        Assert.False(GxFile.IsReadOnly(F("c.txt")));
        // Missing file reads as an empty string, not an error.
        Assert.Equal("", GxFile.Read(F("missing.txt")));
    }

    [Fact]
    public void SingleFileLocksWritesReadsAndRenames()
    {
        var file = GxFile.WorkWith(F("s.txt"));
        Assert.True(file.LockFor(GxFileMode.Write));
        Assert.True(file.Write("linha"));
        Assert.True(file.AppendLine("fim"));
        // Write lock is released before the read lock is taken on the same file.
        file.ReleaseLock();
        Assert.True(file.LockFor(GxFileMode.Read));
        Assert.Equal("linhafim" + Environment.NewLine, file.Read());
        // Closed before Rename; Rename takes just a new name and the file stays in the same
        // directory.
        file.Close();
        Assert.True(file.Rename("t.txt"));
        Assert.True(GxFile.Exists(F("t.txt")));
        // Read lock on a file that does not exist fails instead of creating it.
        Assert.False(GxFile.WorkWith(F("none.txt")).LockFor(GxFileMode.Read));
    }

    [Fact]
    public void ZipAndGzipRoundTrips()
    {
        var zip = new GxZipUnzip();
        // Entry content is given as base64.
        var files = new List<GxCompactFiles> { new GxCompactFiles { FileName = "n.xml", Base64 = Convert.ToBase64String(Encoding.UTF8.GetBytes("<n/>")) } };
        Assert.True(zip.Compactar(files, F("a.zip")), zip.ErrorDescription);
        // Archive is read back with Ionic.Zip, so the check does not rely on the class that wrote
        // it.
        using (var read = Ionic.Zip.ZipFile.Read(F("a.zip")))
        using (var s = new MemoryStream())
        {
            read["n.xml"].Extract(s);
            Assert.Equal("<n/>", Encoding.UTF8.GetString(s.ToArray()));
        }

        string text = "nota fiscal eletrônica";
        Assert.Equal(text, zip.DescompactarGZipDorravia(zip.CompactarGZipDorravia(text)));
        Assert.Equal(text, zip.DescompactarGZip(zip.CompactarGZip(text)));
        Assert.Equal(text, zip.DescompactarPadrao(zip.CompactarPadrao(text)));
        // Input that is not base64 yields "" and sets ErrorDescription, which the next line
        // checks.
        Assert.Equal("", zip.DescompactarPadrao("não é base64"));
        Assert.NotEqual("", zip.ErrorDescription);
    }

    [Fact]
    public void GzipRoundTripsLongText()
    {
        // 600000 characters check that long input is compressed and restored whole.
        string text = new string('x', 600000);
        Assert.Equal(text, new GxZipUnzip().DescompactarGZip(new GxZipUnzip().CompactarGZip(text)));
    }

    // Needs 7-Zip on the PATH as "7z" (Debian's p7zip-full).
    [Fact]
    public void SevenZipPacksListsAndExtracts()
    {
        File.WriteAllText(F("x.txt"), "12345");
        File.WriteAllText(F("y.txt"), "ab");
        var sz = new GxSevenZip();
        Assert.True(sz.IsFileSupported("A.ZIP"));
        Assert.False(sz.IsSupported("exe"));
        // Last argument true deletes the source files once packed, as the next line checks.
        Assert.True(sz.ZipFiles(F("p.7z"), new List<string> { F("x.txt"), F("y.txt") }, true), sz.RetStdErr);
        Assert.False(File.Exists(F("x.txt")));
        var listed = sz.ListFiles(F("p.7z"));
        // Sorted before comparing, so the listing order does not matter.
        Assert.Equal(new[] { "x.txt:5", "y.txt:2" }, listed.Select(f => f.Name + ":" + f.SizeBytes).OrderBy(s => s));
        Assert.True(sz.ExtractAll(F("p.7z"), F("out"), true, true));
        Assert.Equal("12345", File.ReadAllText(F("out/x.txt")));
        // Archive is gone after extraction, following the last argument.
        Assert.False(File.Exists(F("p.7z")));
        // Missing archive lists as empty rather than failing.
        Assert.Empty(sz.ListFiles(F("missing.7z")));
        Assert.Equal("-aot", GxZipOverwriteMode.ToCommandLineArgument(GxZipOverwriteMode.AutoRenameExistin));

        Directory.CreateDirectory(F("d"));
        File.WriteAllText(F("d/z.txt"), "z");
        Assert.True(new GxZipUnzip().CompactarDiretorio(F("d"), F("d.zip")));
        // GetFileName drops any path in the entry name; the zip made by GxZipUnzip must hold just
        // z.txt.
        Assert.Equal("z.txt", Path.GetFileName(sz.ListFiles(F("d.zip")).Single().Name));
    }

    [Fact]
    public void ExternalProcessTalksThroughStdio()
    {
        var p = new GxExternalProcess { Path = "sh", RedirectIO = true, Hidden = true };
        p.AddArgument("-c");
        p.AddArgument("read x; echo \"got $x\"; exit 3");
        // Arguments with spaces are wrapped in quotes and inner quotes escaped with a backslash.
        Assert.Equal("sh -c \"read x; echo \\\"got $x\\\"; exit 3\"", p.GetCommandLine());
        p.BeginRun();
        Assert.Equal(GxExternalProcessStatus.Running, p.Status);
        // Script blocks on read until this line arrives, then echoes it and exits with 3.
        Assert.True(p.SendStdIn("nota\n"));
        // Waits up to ten seconds; true means the process exited in time.
        Assert.True(p.WaitExecution(10000));
        Assert.Equal(GxExternalProcessStatus.Exited, p.Status);
        Assert.Equal(3, p.RetExitCode);
        Assert.Equal("got nota", p.RetStdOut.Trim());

        var missing = new GxExternalProcess { Path = "/nonexistent/program", RedirectIO = true };
        // Program that cannot start gives false and an Error status, not an exception.
        Assert.False(missing.RunAndWait(1000));
        Assert.Equal(GxExternalProcessStatus.Error, missing.Status);
    }
}
