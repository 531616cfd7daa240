using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// Runs ImportacionListaRUTs.exe under mono in a folder of its own, as the README says. The importer
// that it launches (U_EmpezarMigracionNube.exe, a program of its own) is replaced here by a shell
// script that writes down each RUC it is started with.
public class ImportacionListaRUTsTests
{
    static string Folder(string ruts)
    {
        var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.Copy(Path.Combine(Path.GetDirectoryName(typeof(ImportacionListaRUTsTests).Assembly.Location), "ImportacionListaRUTs.exe"), Path.Combine(dir, "ImportacionListaRUTs.exe"));
        var importer = Path.Combine(dir, "U_EmpezarMigracionNube.exe");
        File.WriteAllText(importer, "#!/bin/sh\necho \"$1\" >> \"$(dirname \"$0\")/launched.txt\"\n");
        Process.Start("chmod", "+x " + importer).WaitForExit();
        if (ruts != null)
            File.WriteAllText(Path.Combine(dir, "RUCs_Migracion.txt"), ruts);
        return dir;
    }

    static string Run(string dir, string args, bool asNormalUser = false)
    {
        var cmd = "MONO_IOMAP=all mono '" + Path.Combine(dir, "ImportacionListaRUTs.exe") + "' " + args + " </dev/null";
        if (asNormalUser && Environment.UserName == "root")
            cmd = "su nobody -s /bin/sh -c \"" + cmd + "\"";
        var p = Process.Start(new ProcessStartInfo("/bin/sh", "-c '" + cmd.Replace("'", "'\\''") + "'") { UseShellExecute = false, RedirectStandardOutput = true });
        var output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        return output;
    }

    // The program waits a second after each launch, so the importers have written by the time it ends.
    static string Launched(string dir)
    {
        var file = Path.Combine(dir, "launched.txt");
        return File.Exists(file) ? File.ReadAllText(file) : "";
    }

    [Fact]
    public void LaunchesTheImporterOncePerRucUpToTheGivenCount()
    {
        var dir = Folder("211111110018\n\n  212222220019 \n213333330010\n");
        var output = Run(dir, "2");
        Assert.Contains("Encaminado el RUC: 212222220019 para el ejecutable de importacion", output);
        Assert.Contains("FUERON ENCAMINADOS 2 RUCs PARA IMPORTACION", output);
        Assert.Equal("211111110018\n212222220019\n", Launched(dir));
        Directory.Delete(dir, true);
    }

    [Fact]
    public void RefusesANormalUserAndReportsAMissingList()
    {
        var dir = Folder("211111110018\n");
        Assert.Contains("ES NECESARIO EJECUTAR EL PROCESO COMO ADMINISTRADOR", Run(dir, "", true));
        Assert.Equal("", Launched(dir));
        File.Delete(Path.Combine(dir, "RUCs_Migracion.txt"));
        Assert.Contains("Archivo 'RUCs_Migracion.txt' no fue encontrado!", Run(dir, ""));
        Directory.Delete(dir, true);
    }
}
