using System;
using System.DirectoryServices;
using System.Management;
using System.Globalization;
using System.IO;
using Microsoft.Win32;
using Microsoft.Web.Administration;
using System.Diagnostics;

namespace Migrate
{
    /// <summary>
    /// Besides the detected environment, an instance holds the outcome of only the most recent
    /// operation, because every public instance method begins by resetting the error state.
    /// </summary>
    public class IISManager
    {
        private string _serverName;
        /// <summary>
        /// Zero doubles as "not detected yet": the IISVersion getter reruns CheckIISEnvironment
        /// whenever this field is still 0, which is also the value left when no IIS is found.
        /// </summary>
        private decimal _iisVersion = 0;
        /// <summary>
        /// Same zero-means-undetected rule as _iisVersion, enforced by the AspNetVersion getter.
        /// </summary>
        private decimal _aspnetVersion = 0;
        private bool _isAspNetRegistered = false;
        private bool _isIISInstalled = false;
        /// <summary>
        /// Set only by doError and reset by clearError; ErrorCode and ErrorDescription below follow
        /// the same pair of methods.
        /// </summary>
        private bool _errors = false;
        private int _errCode;
        private string _errDescription;
        /// <summary>
        /// Schema class given to Children.Add when the ADSI branch of CreateVirtualDirectory
        /// creates a new child under a site's Root; being public static, a change affects every
        /// instance.
        /// </summary>
        public static string VirDirSchemaName = "IIsWebVirtualDir";
        /// <summary>
        /// Read under HKEY_LOCAL_MACHINE; the MajorVersion DWORD selects the version, and
        /// MinorVersion is consulted only when the major value is 5.
        /// </summary>
        private const string IISRegKeyName = @"Software\Microsoft\InetStp";
        private const string IISRegKeyValue = "MajorVersion";
        private const string IISRegKeyMinorVersionValue = "MinorVersion";
        private const string IISComponentRegKeyName = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Setup\Oc Manager\Subcomponents";
        /// <summary>
        /// ASP.NET is treated as registered when the string value DllFullPath exists under one of
        /// these two keys; the 1.1 key is probed first.
        /// </summary>
        private const string Netfx11RegKeyName = @"Software\Microsoft\ASP.NET\1.1.4322.0";
        private const string Netfx20RegKeyName = @"Software\Microsoft\ASP.NET\2.0.50727.0";
        private const string NetRegKeyValue = "DllFullPath";

        // Constructor.
        public IISManager()
        {
            // Detection runs eagerly in the constructor; any exception escaping it is recorded as
            // code 507 with base.ToString(), the object's type name, as extra text.
            try
            {
                CheckIISEnvironment();
            }
            catch (Exception ex)
            {
                doError(507, base.ToString(), ex);
            }
        }

        /// <summary>
        /// Returns 1 once the registry probes complete, even when nothing is installed, and 0 only
        /// when an exception was caught (code 506); use IsIISInstalled and IsAspNetRegistered for
        /// the actual findings.
        /// </summary>
        public int CheckIISEnvironment()
        {
            int returnValue = 0;
            clearError();

            try
            {
                int iisVerIntValue;
                // When the key or value is missing, GetRegistryValue leaves iisVerIntValue at 0,
                // so the default branch stores 0 and IsIISInstalled becomes false.
                bool ret = GetRegistryValue<int>(RegistryHive.LocalMachine, IISRegKeyName, IISRegKeyValue, RegistryValueKind.DWord, out iisVerIntValue);
                // Example: MajorVersion 5 with MinorVersion 1 gives 5.1, 5 with MinorVersion 0
                // gives 5, and MajorVersion 10 goes to the default branch and gives 10.
                switch (iisVerIntValue)
                {
                    case 5:     // IIS 5 or 5.1.
                        int iisMinVerIntValue = -1;
                        // If MinorVersion cannot be read for a major version of 5, IISVersion is
                        // left as it was, which is 0 on a first run, and the check below then
                        // reports IIS as not installed.
                        if (GetRegistryValue<int>(RegistryHive.LocalMachine, IISRegKeyName, IISRegKeyMinorVersionValue, RegistryValueKind.DWord, out iisMinVerIntValue))
                        {
                            if (iisMinVerIntValue == 1)
                            {
                                IISVersion = 5.1M;
                            }
                            else
                            {
                                IISVersion = 5;
                            }
                        }
                        break;
                    default:
                        IISVersion = iisVerIntValue;
                        break;
                }

                // The field is compared rather than the IISVersion property, because reading the
                // property while it is 0 would call CheckIISEnvironment again from inside itself.
                if (_iisVersion == 0)
                    IsIISInstalled = false;
                else
                    IsIISInstalled = true;


                // Reset before probing so that a rerun does not keep a version found earlier; the
                // comparison at the end reads the field for the same recursion reason as above.
                AspNetVersion = 0;
                string dllName = string.Empty;

                // Only one version is recorded: when both 1.1 and 2.0 are registered, 1.1 wins.
                // The DLL path read into dllName is not used further.
                if (GetRegistryValue<string>(RegistryHive.LocalMachine, Netfx11RegKeyName, NetRegKeyValue, RegistryValueKind.String, out dllName))
                {
                    AspNetVersion = 1.1M;
                }
                else if (GetRegistryValue<string>(RegistryHive.LocalMachine, Netfx20RegKeyName, NetRegKeyValue, RegistryValueKind.String, out dllName))
                {
                    AspNetVersion = 2.0M;
                }

                if (_aspnetVersion == 0)
                    IsAspNetRegistered = false;
                else
                    IsAspNetRegistered = true;

                returnValue = 1;
            }
            catch (Exception ex)
            {
                doError(506, ex);
            }
            return returnValue;
        }
        public int CreateVirtualDirectory(string sVDirName,
                                               string sVDirPath,
                                                   string sAppPoolName,
                                                       string sSiteName="",
                                                           string sServerName="",
                                                               bool bRootDir=false, bool bChkRead=false,
                                                                    bool bChkWrite=false, bool bChkExecute =false,
                                                                        bool bChkScript=false, bool bChkAuth=false,
                                                                            int iWebSiteNum = 0)
        {
            int returnValue = 0;

            clearError();

            try
            {
                if (IISMajorVersion >= 7)
                {
                    // An empty site name records code 202 (site name required for newer IIS).
                    if (sSiteName == "")
                    {
                        doError(202);
                    }
                    // ServerManager application paths are site-relative and begin with a slash,
                    // e.g. "Shop" becomes "/Shop"; the lookup below and ExistVirtualDirectory use
                    // the same prefix.
                    sVDirName = "/" + sVDirName;

                    ServerManager svrMgr = new ServerManager();
                    // The Sites indexer yields null when no site has this name, which leads to
                    // code 105 with the site name appended.
                    Site defSite = svrMgr.Sites[sSiteName];
                    if (defSite != null)
                    {
                        // Adds the application and its physical path; it only becomes persistent
                        // at CommitChanges.
                        defSite.Applications.Add(sVDirName, sVDirPath);
                        svrMgr.CommitChanges();
                        // The second stage works on a fresh ServerManager that loads the
                        // configuration just committed, and finds the application again by the
                        // same slash-prefixed path.
                        svrMgr.Dispose();

                        svrMgr = new ServerManager();
                        defSite = svrMgr.Sites[sSiteName];
                        Application app = defSite.Applications[sVDirName];
                        if (app != null)
                        {
                            app.VirtualDirectories.Add(sVDirName, sVDirPath);
                            // The pool name is assigned as given; CreateAppPool can be called
                            // first to create it.
                            app.ApplicationPoolName = sAppPoolName;
                            svrMgr.CommitChanges();
                            returnValue = 1;
                        }
                        else
                        {
                            doError(106, sVDirName);    
                        }
                    }
                    else
                    {
                        doError(105, sSiteName);
                    }
                }
                else
                {


                    // Both the server name and the numeric site ID are needed to build the ADSI
                    // paths below; a missing value records code 203.
                    if (sServerName == "" || iWebSiteNum == 0)
                    {
                        doError(203);
                    }


                    /* Determine the type of value that the AppIsolated property accepts.
                     * Versions of IIS prior to IIS 6.0 take a Boolean value for the
                     * AppIsolated property. IIS 6.0 takes an Integer value.
                     */

                    DirectoryEntry config = new DirectoryEntry("IIS://" + sServerName + "/Schema/AppIsolated");

                    bool isBooleanIsolated;

                    // The Syntax of the AppIsolated schema property is compared in upper case, so
                    // any casing of "Boolean" selects the Boolean form used below.
                    if (config.Properties["Syntax"].Value.ToString().ToUpper()=="BOOLEAN")
                        isBooleanIsolated = true;
                    else
                        isBooleanIsolated = false;
                    config.Dispose();

                    /* Connect to the web site. */
                    DirectoryEntry rootDir;
                    rootDir = new DirectoryEntry("IIS://"+sServerName+"/W3SVC/"+iWebSiteNum+"/Root");

                    DirectoryEntry newDir;

                    // Outside the root case, an existing child whose name matches exactly
                    // (case-sensitive here, unlike ExistVirtualDirectory) is deleted through the
                    // parent's Delete method before a fresh entry is added, so a second run
                    // replaces the directory instead of colliding with it.
                    if (!bRootDir)
                    {
                        /* If this is not the root folder, get a reference to the virtual directory object collection of the
                            * web site and add a virtual directory.
                            */
                        foreach (DirectoryEntry entry in rootDir.Children)
                        {
                            if (entry.Name == sVDirName)
                            {
                                try
                                {

                                    /* Invoke the Delete method of the virtual directory object. */
                                    rootDir.Invoke("Delete", new[] { entry.SchemaClassName, sVDirName });

                                    /* Commit the changes to the web site metabase. */
                                    rootDir.CommitChanges();
                                }
                                catch (Exception ex)
                                {
                                    // A failed delete records code 104 but does not stop the loop
                                    // or the later steps, and nothing clears that state
                                    // afterwards, so the method can still end returning 1 while
                                    // ErrorCode holds 104.
                                    doError(104, ex);
                                    returnValue = 0;
                                }
                            }
                        }

                        // The new child exists only in memory until newDir.CommitChanges writes it
                        // together with the properties set below.
                        newDir = rootDir.Children.Add(sVDirName, VirDirSchemaName);
                    }
                    else
                    {
                        /* If "Root" was specified, simply use the "rootdir" directory
                         * entry object.
                         */
                        newDir = rootDir;
                    }

                    /* Set properties on the virtual directory object. */
                    newDir.Properties["AccessRead"][0] = bChkRead;
                    // Each access flag comes straight from its bChk parameter, while
                    // default-document use, directory browsing and the default document name are
                    // fixed.
                    newDir.Properties["AccessExecute"][0] = bChkExecute;
                    newDir.Properties["AccessWrite"][0] = bChkWrite;
                    newDir.Properties["AccessScript"][0] = bChkScript;
                    newDir.Properties["AuthNTLM"][0] = bChkAuth;
                    newDir.Properties["EnableDefaultDoc"][0] = true;
                    newDir.Properties["EnableDirBrowsing"][0] = false;
                    newDir.Properties["DefaultDoc"][0] = "index.htm";
                    newDir.Properties["Path"][0] = sVDirPath;
                    // The pool is set through Value rather than through index 0, as the other
                    // properties are.
                    newDir.Properties["AppPoolId"].Value = sAppPoolName;

                    // Parent paths are enabled only when AppIsolated has the non-Boolean syntax.
                    if (!isBooleanIsolated)
                    {
                        newDir.Properties["AspEnableParentPaths"][0] = true;

                    }
                    /* Commit the changes to the object metabase. */
                    newDir.CommitChanges();

                    /* Create an application out of the virtual directory. */
                    if (isBooleanIsolated)
                    {

                        // AppCreate is passed a Boolean or an integer to match the AppIsolated
                        // syntax detected from the schema above.
                        newDir.Invoke("AppCreate", false);
                    }
                    else
                    {
                        newDir.Invoke("AppCreate", 1);
                    }

                    returnValue = 1;
                }
            }
            catch (ServerManagerException ex)
            {
                doError(505, ex);
            }
            catch (DirectoryServicesCOMException ex)
            {
                doError(505, ex);
            }
            catch (Exception ex)
            {
                doError(505, ex);
            }
            return returnValue;
        }
        public int CreateAppPool(string sAppPoolName, int iAppPoolIdentity, string sUserName="", string sUserPassword="", string sServerName = "", string sManagedRuntimeVersion = "", string sManagedPipelineMode = "")
        {
            clearError();
            int returnValue = 0;
            try
            {
                if (IISMajorVersion >= 7)
                {
                    ServerManager svrMgr = new ServerManager();

                    svrMgr.ApplicationPools.Add(sAppPoolName);
                    ApplicationPool newAP = svrMgr.ApplicationPools[sAppPoolName];

                    // Only the exact string "I" selects Integrated; "", "i" or "Integrated" all
                    // give Classic.
                    if (sManagedPipelineMode == "I")
                    {
                        newAP.ManagedPipelineMode = ManagedPipelineMode.Integrated;
                    }
                    else
                    {
                        newAP.ManagedPipelineMode = ManagedPipelineMode.Classic;
                    }

                    newAP.AutoStart = true;

                    // An empty runtime version leaves the pool's default runtime in place.
                    if (sManagedRuntimeVersion != "")
                    {
                        newAP.ManagedRuntimeVersion = sManagedRuntimeVersion;
                    }

                    // Example: 3 with a user name and password gives SpecificUser with those
                    // credentials; 4 or -1 fall to the default and give ApplicationPoolIdentity.
                    switch (iAppPoolIdentity)
                    {
                        case 0:
                            newAP.ProcessModel.IdentityType = ProcessModelIdentityType.LocalSystem;
                            break;
                        case 1: // Local service
                            newAP.ProcessModel.IdentityType = ProcessModelIdentityType.LocalService;
                            break;
                        case 2: // Network service
                            newAP.ProcessModel.IdentityType = ProcessModelIdentityType.NetworkService;
                            break;
                        case 3: // Custom(user)
                            newAP.ProcessModel.IdentityType = ProcessModelIdentityType.SpecificUser;
                            newAP.ProcessModel.UserName = sUserName;
                            newAP.ProcessModel.Password = sUserPassword;
                            break;
                        default:
                            newAP.ProcessModel.IdentityType = ProcessModelIdentityType.ApplicationPoolIdentity;
                            break;
                    }

                    svrMgr.CommitChanges();
                    returnValue = 1;
                }
                else
                {
                    if (sServerName == "")
                    {
                        doError(201);
                    }
                    string adsPath = "IIS://" + sServerName+"/W3SVC/AppPools";

                    DirectoryEntry appPools;
                    DirectoryEntry newAppPool;

                    appPools = new DirectoryEntry(adsPath);
                    newAppPool = appPools.Children.Add(sAppPoolName, "IIsApplicationPool");
                    // The integer is written as its string form, e.g. 2 becomes "2", and values
                    // outside 0 to 3 are passed through unchanged.
                    newAppPool.InvokeSet("AppPoolIdentityType", new object[]{ iAppPoolIdentity.ToString().Trim()});
                    // User name and password are written only for identity type 3, matching the
                    // IIS 7 branch.
                    if (iAppPoolIdentity == 3)
                    {
                        newAppPool.InvokeSet("WAMUserName", new object[] { sUserName });
                        newAppPool.InvokeSet("WAMUserPass", new object[] { sUserPassword });
                    }
                    // SetInfo is invoked on the ADSI object before CommitChanges.
                    newAppPool.Invoke("SetInfo", null);
                    newAppPool.CommitChanges();
                    returnValue = 1;
                }
            }
            catch (ServerManagerException ex)
            {
                doError(504, ex);
            }
            catch (DirectoryServicesCOMException ex)
            {
                doError(504, ex);
            }
            catch (Exception ex)
            {
                doError(504, ex);
            }
            return returnValue;
        }
        /// <summary>
        /// Uses ServerManager whatever the IIS version. Started and Starting both return 1, with
        /// ErrorDescription holding a status text while Errors stays false, so failure must be
        /// checked through Errors or ErrorCode and not through the description. Stopped or Stopping
        /// records 503. A pool name that is not found gives a null pool, so the Start call throws
        /// and that is also recorded as 503.
        /// </summary>
        public int StartAppPool(string sAppPoolName)
        {
            int returnValue = 0;
            clearError();
            try
            {
                ServerManager svrMgr = new ServerManager();
                ApplicationPool appPool = svrMgr.ApplicationPools[sAppPoolName];


                // The initial value is overwritten by whatever Start returns.
                ObjectState state = ObjectState.Starting;
                state = appPool.Start();
                switch (state)
                {

                    case ObjectState.Started:
                        returnValue = 1;
                        ErrorDescription = "Pool de aplicaciones iniciado con éxito en IIS";
                        break;

                    case ObjectState.Starting:
                        returnValue = 1;
                        ErrorDescription = "Pool de aplicaciones iniciando en IIS";
                        break;

                    case ObjectState.Stopped:
                    case ObjectState.Stopping:
                        returnValue = 0;
                        doError(503);
                        break;

                    default:
                        returnValue = 0;
                        doError(503, "Situación desconocida");
                        break;
                }
            }
            catch (ServerManagerException ex)
            {
                doError(503, ex);
            }
            catch (DirectoryServicesCOMException ex)
            {
                doError(503, ex);
            }
            catch (Exception ex)
            {
                doError(503, ex);
            }
            return returnValue;
        }
        /// <summary>
        /// Returns 1 when the name is found, and 0 both when it is absent and after a parameter or
        /// lookup error, so Errors tells the two apart. For IIS 7+, a site name that is not found
        /// makes the Sites indexer return null, and the chained access then throws, which is
        /// recorded as code 502.
        /// </summary>
        public int ExistVirtualDirectory(string sVDirName,string sSiteName="",string sServerName="", int iWebSiteNum = 0)
        {
            int returnValue = 0;
            clearError();

            try
            {
                if (IISMajorVersion >= 7)
                {
                    if (sSiteName == "")
                    {
                        doError(202);
                    }
                    else
                    {
                        // The same slash prefix as in CreateVirtualDirectory, so both methods take
                        // the bare name.
                        sVDirName = "/" + sVDirName;
                        ServerManager svrMgr = new ServerManager();
                        if (svrMgr.Sites[sSiteName].Applications[sVDirName] != null)
                            returnValue = 1;
                    }
                }
                else
                {
                    if (sServerName == "" || iWebSiteNum == 0)
                    {
                        doError(203);
                    }
                    else
                    {
                        DirectoryEntry dirWebSite = new DirectoryEntry("IIS://" + sServerName + "/W3SVC/" + iWebSiteNum.ToString() + "/Root");

                        foreach (DirectoryEntry dirChild in dirWebSite.Children)
                        {
                            // The comparison ignores case by upper-casing both sides; the loop
                            // keeps scanning after a match, but the result stays 1.
                            if (dirChild.Name.ToUpper() == sVDirName.ToUpper())
                            {
                                returnValue = 1;
                            }
                        }
                    }
                }
            }
            catch (ServerManagerException ex)
            {
                doError(502, ex);
            }
            catch (DirectoryServicesCOMException ex)
            {
                doError(502, ex);
            }
            catch (Exception ex)
            {
                doError(502, ex);
            }

            return returnValue;
        }

        /// <summary>
        /// Returns entries of the form "id-name|", each ending with a pipe. Example: sites 1
        /// "Default Web Site" and 2 "Shop" give "001-Default Web Site|002-Shop|". PadLeft only
        /// pads, so an ID of 1234 stays "1234". An empty string means no sites or an error.
        /// </summary>
        public string GetWebSites(string sServerName="")
        {
            string returnValue = "";
            clearError();

            try
            {
                if (IISMajorVersion >= 7)
                {
                    ServerManager svrMgr = new ServerManager();
                    // With a server name, the local ServerManager is replaced by one opened on
                    // that remote machine.
                    if (sServerName != "")
                    {
                        svrMgr = ServerManager.OpenRemote(sServerName);
                    }
                    
                    SiteCollection sites = svrMgr.Sites;
                    foreach(Site web in sites)
                    {
                        // Convert.ToChar("0") is the character '0', so IDs are left-padded with
                        // zeros to three digits.
                        returnValue = returnValue + web.Id.ToString().PadLeft(3,Convert.ToChar("0")) + "-" + web.Name + "|";
                    }                        

                }
                else
                {
                    if (sServerName=="")
                    {
                        doError(201);
                    }
                    else
                    {
                        DirectoryEntry root = new DirectoryEntry("IIS://" + sServerName + "/w3svc");
                        if (root == null)
                        {
                            doError(103);
                        }
                        else
                        {
                            foreach (DirectoryEntry server in root.Children)
                            {
                                // Only children of schema class IIsWebServer that have a
                                // ServerComment value are listed; their Name is padded like the
                                // IIS 7 IDs.
                                if (server.SchemaClassName == "IIsWebServer" &&
                                    server.Properties["ServerComment"] != null &&
                                    server.Properties["ServerComment"].Value != null)
                                {
                                    returnValue = returnValue + server.Name.PadLeft(3, Convert.ToChar("0")) + "-" + server.Properties["ServerComment"].Value.ToString() + "|";
                                }
                            }
                         }
                         // An empty list after a successful walk is also reported as code 103, so
                         // "no sites" and a failed lookup look the same to the caller.
                         if (returnValue == "")
                         {
                            doError(103);
                         }
                    }
                }
            }
            catch (ServerManagerException ex)
            {
                doError(501, ex);
            }
            catch (DirectoryServicesCOMException ex)
            {
                doError(501, ex);
            }
            catch (Exception ex)
            {
                doError(501, ex);
            }

            return returnValue;
        }
        /// <summary>
        /// Static, so it never touches an instance's error state; it launches inetsrv\iis.msc under
        /// the System folder, and any failure only goes to debug output.
        /// </summary>
        public static void OpenIIsManagementConsole()
        {
            try
            {
                string system32Path = Environment.GetFolderPath(Environment.SpecialFolder.System);
                string iisMmcPath = Path.Combine(system32Path, @"inetsrv\iis.msc");
                Process.Start(iisMmcPath);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }
        }
        /// <summary>
        /// The three short overloads forward with an empty extra message and/or a null exception.
        /// </summary>
        private void doError(int errCode)
        {
            doError(errCode, "", null);
        }
        private void doError(int errCode,string extraMsg)
        {
            doError(errCode, extraMsg, null);
        }
        private void doError(int errCode, Exception ex)
        {
            doError(errCode, "", ex);
        }

        /// <summary>
        /// Sets Errors and ErrorCode and builds ErrorDescription from the message for the code,
        /// then " [extra]" and " [exception message]" when present. Example: doError(105, "MySite")
        /// gives "Nombre del sitio inválido [MySite]". Codes missing from the table get the default
        /// text. It neither throws nor returns a status, so the calling method carries on after it.
        /// </summary>
        private void doError(int errCode, string extraMsg, Exception ex)
        {
            Errors = true;

            string strError = null;

            ErrorCode = errCode;
            switch(ErrorCode) {
                case 103:
                    strError = "No se puede obtener la lista de sitios web. Compruebe que IIS está instalado o si tiene permiso";
                    break;
                case 104:
                    strError = "Falla al eliminar el directorio virtual existente";
                    break;
                case 105:
                    strError = "Nombre del sitio inválido";
                    break;
                case 106:
                    strError = "Aplicacion no encontrada";
                    break;
                case 201:
                    strError = "El parámetro nombre del servidor es obligatorio para trabajar con las versiones anteriores de IIS";
                    break;
                case 202:
                    strError = "El parámetro nombre del sitio es obligatorio para trabajar con las nuevas versiones de IIS";
                    break;
                case 203:
                    strError = "Los parámetros nombre del servidor y número del sítio son obligatorios para trabajar con las versiones anteriores de IIS";
                    break;
                case 500:
                    strError = "Falla general";
                    break;
                case 501:
                    strError = "Falla al buscar los web sites";
                    break;
                case 502:
                    strError = "Falla al verificar el directorio virtual";
                    break;
                case 503:
                    strError = "Falla al iniciar el pool de aplicaciones en el IIS";
                    break;
                case 504:
                    strError = "Falla al crear el pool de aplicaciones en el IIS";
                    break;
                case 505:
                    strError = "Falla al crear el directorio virtual";
                    break;
                case 506:
                    strError = "Falla al verifical el IIS";
                    break;
                case 507:
                    strError = "Falla al cargar la clase";
                    break;
                default:
                    strError = "Error desconocido";
                    break;

            }
            ErrorDescription = strError;
            if (extraMsg != null && extraMsg != "")
            {
                ErrorDescription = ErrorDescription + " [" + extraMsg+"]";
            }
            if (ex != null)
            {
                ErrorDescription = ErrorDescription + " [" + ex.Message+"]";
            }
           
        }
        /// <summary>
        /// Called at the start of every public instance operation, and indirectly whenever a lazy
        /// getter reruns detection.
        /// </summary>
        private void clearError()
        {
            Errors = false;
            ErrorDescription = "";
            ErrorCode = 0;
        }
        /// <summary>
        /// Returns true only when the key opens, the value's kind equals kind, and the data is not
        /// null. The data is then converted with Convert.ChangeType using the invariant culture,
        /// e.g. a DWORD of 10 becomes int 10. Otherwise data stays default(T), 0 or null, and the
        /// result is false.
        /// </summary>
        private static bool GetRegistryValue<T>(RegistryHive hive, string key, string value, RegistryValueKind kind, out T data)
        {
            bool retorno = false;

            data = default(T);

            // Opens the local registry (the remote API is not implemented under Mono).
            using (RegistryKey regHive = RegistryKey.OpenBaseKey(hive, RegistryView.Default))
            {
                // Reads use RegistryView.Default, so the caller's process bitness decides which
                // registry view is searched.
                if (regHive != null)
                {
                    // Opened for reading only; a missing key yields null and the method returns
                    // false.
                    using (RegistryKey regKey = regHive.OpenSubKey(key, RegistryKeyPermissionCheck.ReadSubTree))
                    {
                        if (regKey != null)
                        {
                            try
                            {
                                // GetValueKind throws IOException when the value does not exist,
                                // which is caught below and gives false; other exceptions, such as
                                // access errors, reach the caller's handler.
                                RegistryValueKind valueKind = regKey.GetValueKind(value);
                                if (valueKind == kind)
                                {
                                    object valueData = regKey.GetValue(value, null);
                                    if (valueData != null)
                                    {
                                        data = (T)Convert.ChangeType(valueData, typeof(T), CultureInfo.InvariantCulture);
                                        retorno = true;
                                    }
                                }
                            }
                            catch (IOException)
                            {
                            }
                        }
                    }
                }
            }

            return retorno;
        }


        public string ServerName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }

        /// <summary>
        /// Reading this while the stored version is 0 reruns CheckIISEnvironment, which clears the
        /// current error state as a side effect.
        /// </summary>
        public decimal IISVersion
        {
            get 
            {
                if (_iisVersion == 0)
                    CheckIISEnvironment();
                return _iisVersion;
            }
            set { _iisVersion = value; }
        }
        /// <summary>
        /// Convert.ToInt32 rounds the decimal, so 5.1 gives 5 and 10 gives 10; the IIS 7 branch
        /// checks compare against this value.
        /// </summary>
        public int IISMajorVersion
        {
            get
            {
                return Convert.ToInt32(IISVersion);
            }
        }

        public bool IsIISInstalled
        {
            get { return _isIISInstalled; }
            set { _isIISInstalled = value; }
        }

        /// <summary>
        /// Same lazy rerun as IISVersion: when ASP.NET is not registered, every read repeats the
        /// full detection and clears the error state.
        /// </summary>
        public decimal AspNetVersion
        {
            get
            {
                if (_aspnetVersion == 0)
                    CheckIISEnvironment();
                return _aspnetVersion;
            }
            set { _aspnetVersion = value; }
        }

        public bool IsAspNetRegistered
        {
            get { return _isAspNetRegistered; }
            set { _isAspNetRegistered = value; }
        }

        public bool Errors
        {
            get { return _errors; }
            set { _errors = value; }
        }
        public int ErrorCode
        {
            get { return _errCode; }
            set { _errCode = value; }
        }
        public string ErrorDescription
        {
            get { return _errDescription; }
            set { _errDescription = value; }
        }
    }
    /// <summary>
    /// Snapshots a printer's default settings into numeric fields. The parameterless constructor
    /// leaves every field 0 until AlimentaAtributos is called.
    /// </summary>
    public class PrinterManager
    {
        /// <summary>
        /// One PrinterSettings instance is reused; each AlimentaAtributos call points it at another
        /// printer by name.
        /// </summary>
        System.Drawing.Printing.PrinterSettings PS = new System.Drawing.Printing.PrinterSettings();
        int Mode = 0;
        int Orientation = 0;
        int PaperSize = 0;
        int Scale = 0;
        int Copies = 0;
        int DefaultSource = 0;
        int PrintQuality = 0;
        int Color = 0;
        int Duplex = 0;
        float XOffset = 0;
        float YOffset = 0;
        public PrinterManager()
        {
        }
        public PrinterManager(String NomeImpressora)
        {
            AlimentaAtributos(NomeImpressora);
        }
        /// <summary>
        /// PrinterName must be set first, because every read below comes from the printer it
        /// selects; Mode, Scale and PrintQuality are always stored as 0.
        /// </summary>
        public void AlimentaAtributos(String NomeImpressora)
        {
            //Nome da impressora, printerName
            PS.PrinterName = NomeImpressora;
            //Collate
            Mode = 0;
            //Orientação
            if (PS.DefaultPageSettings.Landscape)
            {
                // Landscape is stored as 2 and portrait as 1.
                Orientation = 2;
            }
            else
            {
                Orientation = 1;
            }
            //Papersize, fazer através do rawkind
            PaperSize = PS.DefaultPageSettings.PaperSize.RawKind;
            //Scale
            Scale = 0;
            //Copies
            Copies = PS.Copies;
            //Bandeja
            DefaultSource = PS.DefaultPageSettings.PaperSource.RawKind;
            //Qualidade
            PrintQuality = 0;
            //Cor
            if (PS.DefaultPageSettings.Color)
            {
                // Color by default is stored as 2, otherwise 1.
                Color = 2;
            }
            else
            {
                Color = 1;
            }
            //Duplex
            if (System.Drawing.Printing.Duplex.Simplex == PS.Duplex)
            {
                // Only Duplex.Simplex maps to 1; any other Duplex value maps to 2.
                Duplex = 1;
            }
            else
            {
                Duplex = 2;
            }
            //Deslocamento eixo x de origem
            XOffset = PS.DefaultPageSettings.HardMarginX;
            //Deslocamento eixo y de origem
            YOffset = PS.DefaultPageSettings.HardMarginY;
        }
        /// <summary>
        /// Each getter returns the value captured by the last AlimentaAtributos call, or 0 if it
        /// has not been called.
        /// </summary>
        public int getMode() { return Mode; }
        public int getOrientation() { return Orientation; }
        public int getPaperSize() { return PaperSize; }
        public int getScale() { return Scale; }
        public int getCopies() { return Copies; }
        public int getDefaultSource() { return DefaultSource; }
        public int getPrintQuality() { return PrintQuality; }
        public int getColor() { return Color; }
        public int getDuplex() { return Duplex; }
        public float getXOffset() { return XOffset; }
        public float getYOffset() { return YOffset; }
    }
}
