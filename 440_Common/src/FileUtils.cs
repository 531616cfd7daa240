/*
 * Gathers static file-system helpers built on the executing assembly's location: a recursive
 * directory copy that skips certain folders, a check of whether the assembly was built with the
 * JIT optimizer on, and paths for the log file, a Temp folder and the ImpressoesDistribuidas
 * folders. Every path property is built from AppPath, so they all point under the directory the
 * assembly was loaded from.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

public class FileUtils {
	static string _appPathCache;

    /// <summary>
    /// Copies the tree under _source into _dest and creates _dest if needed. Files are copied with
    /// FileInfo.CopyTo without overwrite, so a file already present in the destination throws and
    /// ends the copy.
    /// </summary>
    public static void CopyDirectory(string _source, string _dest)
    {
       
        DirectoryInfo dir = new DirectoryInfo(_source);
        DirectoryInfo dest = new DirectoryInfo(_dest);

        if (dir.Exists == false)
            throw new Exception("Diretório fonte não existe");

        // This list is read before dest.Create(), so a destination newly created inside the source
        // is not in it and is not copied into itself. The FullName test below covers a destination
        // that already existed there.
        DirectoryInfo[] subDir = dir.GetDirectories();

        if (dest.Exists == false)
            dest.Create();
       
        foreach (FileInfo file in dir.GetFiles())
            file.CopyTo(Path.Combine(dest.FullName, file.Name));
       
        // Folders are skipped by name alone, case-insensitively, at every depth: sincronizacoes,
        // impressoesdistribuidas and any name containing logs, such as AppLogs.
        foreach (DirectoryInfo subdir in subDir)
            if (subdir.FullName != dest.FullName && subdir.Name.ToLower() != "sincronizacoes" && subdir.Name.ToLower() != "impressoesdistribuidas" && !subdir.Name.ToLower().Contains("logs")){
                CopyDirectory(subdir.FullName, Path.Combine(dest.FullName, subdir.Name));
            }
    }

    /// <summary>
    /// Returns true when the assembly has no DebuggableAttribute, or has one with the JIT optimizer
    /// enabled. Returns false when the optimizer is disabled, as in a typical Debug build.
    /// </summary>
    public static bool GetIsReleaseMode()
    {
        Object[] customAttributes = Assembly.GetExecutingAssembly().
            GetCustomAttributes(typeof(System.Diagnostics.DebuggableAttribute), false);
        if (customAttributes.Length == 0)
            return true;
        else
            foreach (Object attribute in customAttributes)
            {
                if (attribute is System.Diagnostics.DebuggableAttribute)
                {
                    if ((attribute as System.Diagnostics.DebuggableAttribute).IsJITOptimizerDisabled)
                        return false;
                    else
                        return true;
                }
            }
        return false;
    }

    public static String AppPath
    {
        get
        {
            // While _appPathCache is null, the directory is worked out from CodeBase on each read.
            if (_appPathCache == null)
            {
                // CodeBase is a file URI. Uri.LocalPath turns it back into a local file system
                // path, whose directory is returned.
                var uri = new Uri(Assembly.GetExecutingAssembly().CodeBase);
                return Path.GetDirectoryName(uri.LocalPath);
            }
            return _appPathCache;
        }
    }

    public static String LogName
    {
        get { return "conector"; }
    }
    public static String LogExtension
    {
        get { return "log"; }
    }

	public static String TempFolder
	{
		get { return Path.Combine(AppPath, "Temp"); }
	}

    public static String LogFileName
    {
        get { return FileUtils.LogName + "." + FileUtils.LogExtension; }
    }

    public static String LogWildcard
    {
        // Yields conector?.log, which is used to enumerate the current log together with its
        // numbered copies.
        get { return FileUtils.LogName + "?." + FileUtils.LogExtension; }
    }

    public static String LogFilePath
    {
        get
        {
            return Path.Combine(FileUtils.AppPath, FileUtils.LogFileName);
        }
    }

    public static String ImpressoesDistribuidasEnvioPath
    {
        get
        {
            return Path.Combine(FileUtils.AppPath, "ImpressoesDistribuidas/Envios");
        }
    }

    public static String ImpressoesDistribuidasPath
    {
        get
        {
            return Path.Combine(FileUtils.AppPath, "ImpressoesDistribuidas");
        }
    }
}
