using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UpdateTool
{
    public static class Util
    {
        public static string Logfile = "update.log";
        public static string[] Forbidden = new string[] {
            "dorraviaconector.db",
            "dorraviainitdb.xml",
            "conector.log",
            "client.log",
            "update.log",
            Logfile
        };

        public static void CopyDirectory(string _source, string _dest)
        {

            try
            {

                //create the backup folder if it doesn't exist
                DirectoryInfo source = new DirectoryInfo(_source);
                DirectoryInfo dest = new DirectoryInfo(_dest);

                if (source.Exists == false)
                {
                    throw new Exception("Directorio de origen no existe");
                }

                DirectoryInfo[] subDirectories = source.GetDirectories();
                if (!dest.Exists)
                {
                    dest.Create();
                }

                foreach(FileInfo file in source.GetFiles().Where( x => PermitirArquivo(x.Name)))
                {
                    file.CopyTo(Path.Combine(dest.FullName, file.Name), true);
                }

                foreach(DirectoryInfo directory in subDirectories)
                {
                    if (directory.FullName != dest.FullName
                        && directory.Name.ToLower() != "sincronizacoes"
                        && directory.Name.ToLower() != "impressoesdistribuidas"
                        && directory.Name.ToLower() != "entrada"
                        && directory.Name.ToLower() != "salida"
                        && directory.Name.ToLower() != "tempupdate"
                        && directory.Name.ToLower() != "temp"
                        && !directory.Name.ToLower().Contains("logs"))
                    {
                        CopyDirectory(directory.FullName, Path.Combine(dest.FullName, directory.Name));
                    }
                }


            }
            catch(Exception)
            {
                return;
            }


        }

        public static bool PermitirArquivo(string filename)
        {
            var name = filename.ToLower();

            return !Forbidden.Contains(name);
        }

        public static void WriteLineLog (string appPath, string log)
        {
            Console.WriteLine(log);

            File.AppendAllText(Path.Combine(appPath, Logfile), $"{DateTime.Now.ToString()} - {log}{Environment.NewLine}");
        }
    }
}
