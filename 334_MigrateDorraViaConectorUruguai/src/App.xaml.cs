/*
 * Starts the desktop client of a locally running service and connects it to that service over a
 * named pipe. The constructor checks that a process named DorraViaConectorUYSrv, or its .vshost
 * variant, exists. If none does, it starts the service when a debugger is attached; otherwise it
 * tells the user and shuts down. It then creates the log window and loops until a duplex channel
 * is registered, and messages from the service reach that window through ActionLogger and
 * LoggerCallback. The static properties keep the window, callback and channel for the rest of the
 * app, and Application_Exit unregisters and disposes the database connection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Windows;

using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Interprocess;

namespace Migrate.DorraVia.Conector.Uruguai
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        public App()
        {
            Directory.SetCurrentDirectory(FileUtils.AppPath);
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            try
            {
                // The service counts as running when either the service executable or its Visual
                // Studio hosting process is found.
                if (Process.GetProcessesByName("DorraViaConectorUYSrv").Count<Process>() == 0 && Process.GetProcessesByName("DorraViaConectorUYSrv.vshost").Count<Process>() == 0)
                {
                    if (Debugger.IsAttached)
                    {
                        Process.Start(new ProcessStartInfo("DorraViaConectorUYSrv.exe") { UseShellExecute = false });
                        // A fixed three-second pause gives the newly started service time to open
                        // its pipe before SetupServer tries to connect.
                        Thread.Sleep(3000);
                    }
                    else
                    {
                        MessageBox.Show("O serviço não está sendo executado!");
                        Application.Current.Shutdown();
                        // Returning here skips SetLogView, so no connection attempt is made once
                        // shutdown has been requested.
                        return;
                    }
                }
            }
            catch(Exception e)
            {
                // Pipe and endpoint errors get the service-not-running message; any other
                // exception gets the generic cannot-connect message.
                if(e is System.IO.PipeException || e is System.ServiceModel.EndpointNotFoundException)
                {
                    MessageBox.Show("O serviço não está sendo executado!");
                }
                else
                {
                    MessageBox.Show("Não foi possível conectar ao serviço!");
                }
                Application.Current.Shutdown();
                return;
            }

            
            SetLogView();
        }

        #region Form VisualizadorLogs

        public static MainWindow MainWindow { get; set; }
        public static VisualizadorLogs LogView { get; set; }
        public static LoggerCallback Callback { get; set; }
        public static IGerenciador Server { get; set; }

        /// <summary>
        /// Creates the window on demand. Doing so also reruns SetupServer, which replaces Callback
        /// and Server and blocks until the service accepts registration.
        /// </summary>
        public static VisualizadorLogs GetLogView()
        {
            if (LogView == null)
            {
                SetLogView();
            }
            return LogView;
        }

        private static void SetLogView()
        {
            LogView = new VisualizadorLogs();
            SetupServer();
        }

        private static void SetupServer()
        {
            bool serverSetup = false;
            // Retries every 500 ms with no limit, so the calling thread stays here until Register
            // succeeds.
            while (!serverSetup)
            {
                try
                {
                    // The logger forwards each message from the service to LogView, so LogView
                    // must already be set before this runs, as SetLogView ensures.
                    var logger = new ActionLogger(msg => LogView.Log(msg)); logger.Enable();
                    Callback = new LoggerCallback(logger);
                    DuplexChannelFactory<IGerenciador> pipeFactory = new DuplexChannelFactory<IGerenciador>(Callback, new System.ServiceModel.NetNamedPipeBinding(), new System.ServiceModel.EndpointAddress("net.pipe://localhost/DorraViaConectorServer"));
                    Server = pipeFactory.CreateChannel();
                    Server.Register();
                    serverSetup = true;
                }
                catch
                {
                    Thread.Sleep(500);
                }
            }
        }
        #endregion Form VisualizadorLogs

        private void Application_Exit(object sender, ExitEventArgs e)
        {
            // Failures on exit are swallowed, so a dead channel or connection cannot stop the app
            // from closing.
            try
            {
                Server.Unregister();
                Service.DB.GetConnection().Dispose();
            }
            catch
            {
                //Ignored
            }
        }
    }
}
