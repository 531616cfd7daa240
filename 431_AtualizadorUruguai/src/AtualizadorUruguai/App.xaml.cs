/*
 * Reads three startup arguments into static properties that the main window reads: the expected
 * MD5 hash of the package, the download URL, and whether this run completes a staged update (third
 * argument exactly "novo").
 */
using System;
using System.Windows;
using System.Net;

namespace AtualizadorUruguai
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        public static string HashEsperado { get; set; }

        public static string UrlArquivo { get; set; }

        public static bool Novo { get; set; }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Lets the download in the main window negotiate any of TLS 1.0, 1.1 or 1.2.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            // With fewer than three arguments the application shuts down before any property is
            // set.
            if (e.Args == null || e.Args.Length < 3)
            {
                Console.WriteLine("Hash não encontrado!");
                App.Current.Shutdown();
                return;
            }

            App.HashEsperado = e.Args[0];
            App.UrlArquivo = e.Args[1];

            if (e.Args[2] == "novo")
                App.Novo = true;
            else
                App.Novo = false;
        }
    }
}
