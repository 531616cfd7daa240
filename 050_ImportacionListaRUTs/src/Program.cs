using System;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;


namespace ImportacionListaRUTs
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                //Checa si usuario de el permiso de administrador
                Boolean isAdmin = IsAdministrator();
                if (!isAdmin)
                {
                    Console.WriteLine("\n \n \n");
                    Console.WriteLine("   --------- ES NECESARIO EJECUTAR EL PROCESO COMO ADMINISTRADOR --------- ");
                    Console.ReadLine();
                    // Exits before the file is read, so nothing is launched without administrator
                    // rights.
                    Environment.Exit(0);
                }

                //** Parte 1 - Leer los RUCs desde el archivo 'RUCs_Migracion.txt' ubicado en el mismo path de este ejecutable
                string workDir = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);
                string exeFile = workDir + @"\U_EmpezarMigracionNube.exe";
                string path = workDir + @"\RUCs_Migracion.txt";
                // A missing file throws FileNotFoundException, caught below; other failures, such
                // as a missing directory, are not caught here.
                string[] txtLines = File.ReadAllLines(path);


                //revisa si se inserto numero de lista en parámetro
                int numberRucs = 0;
                if (args.Length > 0)
                    Int32.TryParse(args[0], out numberRucs);
                // A missing, non-numeric, zero or negative argument leaves numberRucs below 1, so
                // the default of 100 applies.
                if (numberRucs < 1)
                    numberRucs = 100;

                int rucCount = 0;
                foreach (string rawLine in txtLines)
                {
                    string line = rawLine.Trim();
                    if (String.IsNullOrEmpty(line))
                        continue; ;

                    ExecuteAsAdmin(exeFile, line);

                    Console.WriteLine("Encaminado el RUC: " + line.ToString() + " para el ejecutable de importacion");

                    //Aguarda 1 segundo
                    int sleepTime = 1000; //1000 miliseconds = 1 segundo
                    // Launches are spaced one second apart instead of all starting together.
                    System.Threading.Thread.Sleep(sleepTime);

                    rucCount++;
                    // The count rises only for non-blank lines that were launched, so blank lines
                    // never use up the limit; with a limit of 3 and lines "A", "", "B", "C", "D",
                    // only A, B and C are sent.
                    if (rucCount == numberRucs)
                        break;

                }
                Console.WriteLine("\n \n \n");
                Console.WriteLine("   --------- FUERON ENCAMINADOS " + rucCount.ToString() + " RUCs PARA IMPORTACION ---------");
                Console.ReadLine();

            }
            catch (FileNotFoundException)
            {
                Console.WriteLine("\n ---- Archivo 'RUCs_Migracion.txt' no fue encontrado! ----");
                Console.ReadLine();
            }
        }//END Main

        //Lanza el ejecutable con permiso de administrador
        public static void ExecuteAsAdmin(string fileName, string argument)
        {

            Process proc = new Process();
            proc.StartInfo.FileName = fileName;
            // The "runas" verb is honoured only through the shell, so UseShellExecute must stay
            // true for the elevated launch.
            proc.StartInfo.UseShellExecute = true;
            proc.StartInfo.Verb = "runas";
            proc.StartInfo.Arguments = argument;
            // Start returns without waiting for the importer to finish, so several importers can
            // run at once.
            proc.Start();
        } //End ExecuteAsAdmin 

        //Checa si usuario que rodo el programa eh Administrador
        public static Boolean IsAdministrator()
        {
            var identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }//End

    }//end Program
}//END Namespace
