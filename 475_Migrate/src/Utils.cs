/*
 * Gathers facts about a Windows machine and manages registry values. It checks Administrator role
 * membership, reads, writes and deletes registry values, reports memory and disk space, and runs
 * WMI queries against the computer system, processor, operating system and logical disk classes.
 * Methods returning bool, double or "ERRO" store the exception message in ErrorDescription, which
 * each failure overwrites and these methods never clear, so it only describes the latest failing
 * call. The WMI readers put error messages into the returned list instead. Registry writes and
 * deletes go through getRegistryKey, which creates missing paths; reads go through
 * abrirRegistroLeitura, which only opens them.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Security.Principal;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;

namespace Migrate
{
    ///<summary>
    ///Classe de Utilitários.
    ///</summary>
    public class Utils
    {
        private String errorDescription = "";

        ///<summary>
        ///Retorna a descrição do Erro.
        ///</summary>
        public String ErrorDescription
        {
            get { return errorDescription; }
            set { errorDescription = value; }
        }

        //****************************************** CONSTRUTOR ******************************************
        public Utils() { }

        //****************************************** PUBLIC ******************************************
        ///<summary>
        ///Verifica se o usuário possui privilégio de Administrador
        ///Return: Retorna true caso possua, caso contrário retorna false e, em caso de erro, a propriedade ErrorDescription é populada.
        ///</summary>
        public Boolean PossuiPermissaoAdmin()
        {
            try
            {
                WindowsPrincipal windowsPrincipal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
                // Under UAC, a process that is not elevated is not reported in the Administrator
                // role even when the account is an administrator, so this then returns false.
                if (windowsPrincipal.IsInRole(WindowsBuiltInRole.Administrator))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                ErrorDescription = e.Message;
                return false;
            }
        }

        ///<summary>
        ///Ler um Registro do Windows passado como parâmetro.
        ///Parâmetro: Registro (Raiz do Registro), Diretorios (Diretório a ser acessado), Chave (Chave Procurada)
        ///Return: Retorna o valor da Chave caso exista ou caso contrário a string ERRO e a propriedade ErrorDescription é populada.
        ///</summary>
        public String LerRegistro(String raiz, String diretorio, String chave)
        {
            try
            {
                // Opens read-only; when the path does not exist OpenSubKey returns null, the value
                // lookup on the next line throws, and the catch turns that into "ERRO".
                RegistryKey registryKey = abrirRegistroLeitura(raiz, diretorio);
                // GetValue returns null for a missing value name, so ToString throws and the
                // result is "ERRO"; non-string values such as DWORDs come back in their ToString
                // form.
                return registryKey.GetValue(chave).ToString();
            }
            catch (Exception e)
            {
                ErrorDescription = e.Message;
                return "ERRO";
            }
        }

        ///<summary>
        ///Escrever valor na chave do Registro do Windows.
        ///Parâmetro: Raiz (LocalMachine, CurrentUser, ClassesRoot, Users, CurrentConfig, DynData), Diretorios (Diretório a ser acessado), Chave (Chave do valor a ser inserido), Valor (Valor a ser inserido)
        ///Return: Retorna OK caso a operação seja bem sucedida, caso contrário a string ERRO e a propriedade ErrorDescription é populada.
        ///</summary>
        public String EscreverValorRegistro(String raiz, String diretorio, String chave, String valor)
        {
            try
            {
                // getRegistryKey creates the path when it is missing, so writing into a new
                // directory succeeds as long as the process may write under that root.
                RegistryKey registryKey = getRegistryKey(raiz, diretorio);
                // Stores a string value, replacing any existing value with the same name.
                registryKey.SetValue(chave, valor);
                return "OK";
            }
            catch (Exception e)
            {
                ErrorDescription = e.Message;
                return "ERRO";
            }
        }

        ///<summary>
        ///Remove valor na chave do Registro do Windows.
        ///Parâmetro: Raiz (LocalMachine, CurrentUser, ClassesRoot, Users, CurrentConfig, DynData), Diretorios (Diretório a ser acessado), Chave (Chave do valor a ser removido)
        ///Return: Retorna OK caso a operação seja bem sucedida, caso contrário a string ERRO e a propriedade ErrorDescription é populada.
        ///</summary>
        public String ApagarRegistro(String raiz, String diretorio, String chave)
        {
            try
            {
                RegistryKey registryKey = getRegistryKey(raiz, diretorio);
                // DeleteValue throws when the value does not exist, so deleting an absent value
                // returns "ERRO"; the directory itself is created on the way if it was missing.
                registryKey.DeleteValue(chave);
                return "OK";
            }
            catch (Exception e)
            {
                ErrorDescription = e.Message;
                return "ERRO";
            }
        }

        private RegistryKey abrirRegistroLeitura(String Registro, String diretorio)
        {
            // An empty directory selects Software\Migrate\ under the chosen root; a null directory
            // throws here and is reported by the caller's catch.
            if (diretorio.Equals(""))
            {
                diretorio = @"Software\Migrate\";
            }

            switch (Registro)
            {
                case "CurrentUser": return Registry.CurrentUser.OpenSubKey(diretorio);
                case "CurrentConfig": return Registry.CurrentConfig.OpenSubKey(diretorio);
                case "Users": return Registry.Users.OpenSubKey(diretorio);
                case "ClassesRoot": return Registry.ClassesRoot.OpenSubKey(diretorio);
                case "DynData": return Registry.DynData.OpenSubKey(diretorio);
                // Unrecognized root names, including "LocalMachine" itself, open
                // HKEY_LOCAL_MACHINE; all names are matched case-sensitively.
                default: return Registry.LocalMachine.OpenSubKey(diretorio);
            }
        }

        private RegistryKey getRegistryKey(String Registro, String diretorio)
        {
            if (diretorio.Equals(""))
            {
                diretorio = @"Software\Migrate\";
            }

            RegistryKey register;

            // Accepts the same root names as abrirRegistroLeitura, with LocalMachine also as the
            // default, so reads and writes with equal arguments address the same key.
            switch (Registro)
            {
                case "LocalMachine":
                    // CreateSubKey opens the key for writing and creates every missing level of
                    // the path.
                    register = Registry.LocalMachine.CreateSubKey(diretorio);
                    break;
                case "CurrentUser":
                    register = Registry.CurrentUser.CreateSubKey(diretorio);
                    break;

                case "CurrentConfig":
                    register = Registry.CurrentConfig.CreateSubKey(diretorio);
                    break;

                case "Users":
                    register = Registry.Users.CreateSubKey(diretorio);
                    break;

                case "ClassesRoot":
                    register = Registry.ClassesRoot.CreateSubKey(diretorio);
                    break;

                case "DynData":
                    register = Registry.DynData.CreateSubKey(diretorio);
                    break;

                default:
                    register = Registry.LocalMachine.CreateSubKey(diretorio);
                    break;
            }

            return register;
        }

        ///<summary>
        ///Retorna a quantidade de memória disponível em MB do computador.
        ///Return: Retorna a memória em MB, caso contrário 0 e a propriedade ErrorDescription é populada.
        ///</summary>
        public double ObterMemoriaDisponivelMB()
        {
            try
            {
                PerformanceCounter Counter = new PerformanceCounter("Memory", "Available MBytes");
                // The counter already reports megabytes, so no conversion is applied to the value.
                return Counter.NextValue();
            }
            catch (Exception e)
            {
                ErrorDescription = e.Message;
                return (double)0;
            }
        }

        ///<summary>
        ///Retorna a quantidade total de memória RAM do computador.
        ///Return: Retorna a memória em MB, caso contrário 0 e a propriedade ErrorDescription é populada.
        ///</summary>
        public double ObterMemoriaTotalMB()
        {
            try
            {
                // Queries the local machine's Win32_ComputerSystem, and only the first returned
                // entry is used.
                List<String> info = ObterInfoMemoria("TotalPhysicalMemory", "localhost");

                foreach (String availMemory in info)
                {
                    // Integer division truncates before the result becomes double; both
                    // 8,589,934,592 and 8,590,000,000 bytes give 8192. If the query failed, the
                    // entry is an error message, UInt64.Parse throws FormatException, and the
                    // catch returns 0 with ErrorDescription holding the parse error rather than
                    // the WMI one.
                    return UInt64.Parse(availMemory) / (1024 * 1024); //Converte para MByte
                }
            }
            catch (Exception e)
            {
                ErrorDescription = e.Message;
                return (double)0;
            }

            // Reached only when the query returns no entries.
            return (double)0;
        }

        ///<summary>
        ///Retorna a quantidade de espaço livre de determinado disco no computador.
        ///Return: Retorna o espaço livre em MB (inteiros).
        ///</summary>
        public double ObterEspacoLivreDiscoMB(string Disco)
        {
            // An invalid name or a drive that is not ready throws to the caller, since nothing
            // here catches it, and ErrorDescription is not set.
            DriveInfo RootDrive = new DriveInfo(Disco);
            // TotalFreeSpace counts all free bytes regardless of per-user quota. The long division
            // truncates, so 1,610,613,000 bytes gives 1536.
            return RootDrive.TotalFreeSpace / (1024 * 1024);
        }

        ///<summary>
        ///Retorna a List de string com o resultado de uma determinada query WMI em Win32_ComputerSystem na máquina desejada.
        ///Parâmetro: 1 - Propriedade a ser consultada Ex: TotalPhysicalMemory, 2 - Máquina a ser acessada.
        ///Return: Retorna uma List de string, em caso de erro a List contém a mensagem do erro.
        ///</summary>
        public List<String> ObterInfoMemoria(String info, String maquina)
        {
            // Collects one string per returned instance; Win32_ComputerSystem normally yields a
            // single instance.
            List<String> infoComputerSystem = new List<String>();

            // The scope path is two backslashes, maquina and \root\cimv2, so "localhost" gives
            // \\localhost\root\cimv2. Default ConnectionOptions connect with the current user's
            // credentials. info must be a single property name, because the same name is used to
            // read each value back.
            try
            {
                // Create a ConnectionOptions object.
                ConnectionOptions connOptions = new ConnectionOptions();

                // Specify the remote computer which is to be queried:
                ManagementScope managementScope = new ManagementScope("\\\\" + maquina + "\\root\\cimv2", connOptions);

                // Connect to the CIMV2 Namespace
                managementScope.Connect();

                // Create SelectQuery
                SelectQuery objQuery = new SelectQuery("Select " + info + " from Win32_ComputerSystem");

                ManagementObjectSearcher searcher = new ManagementObjectSearcher(managementScope, objQuery);

                ManagementObjectCollection queryCollection = searcher.Get();

                foreach (ManagementObject m in queryCollection)
                {
                    // A property whose value is null makes ToString throw; the catch then appends
                    // the exception message after any values already collected, so the list can
                    // mix values and an error text.
                    infoComputerSystem.Add(m[info].ToString());
                }
            }
            catch (Exception e)
            {
                // Any failure, such as an unreachable machine or an unknown property name, appears
                // as a list element instead of an exception, with nothing marking it as an error.
                infoComputerSystem.Add(e.Message);
            }

            return infoComputerSystem;
        }

        ///<summary>
        ///Retorna a List de string com o resultado de uma determinada query WMI em Win32_Processor na máquina desejada.
        ///Parâmetro: 1 - Propriedade a ser consultada Ex: AddressWidth, 2 - Máquina a ser acessada.
        ///Return: Retorna uma List de string, em caso de erro a List contém a mensagem do erro.
        ///</summary>
        public List<String> ObterInfoProcessador(String info, String maquina)
        {
            // Win32_Processor has one instance per physical processor package, so a single-socket
            // machine yields one entry whatever its core count.
            List<String> infoProcessor = new List<String>();

            try
            {
                // Create a ConnectionOptions object.
                ConnectionOptions connOptions = new ConnectionOptions();

                // Specify the remote computer which is to be queried:
                ManagementScope managementScope = new ManagementScope("\\\\" + maquina + "\\root\\cimv2", connOptions);

                // Connect to the CIMV2 Namespace
                managementScope.Connect();

                // Create ObjectQuery
                ObjectQuery objQuery = new ObjectQuery("SELECT " + info + " FROM Win32_Processor");

                ManagementObjectSearcher searcher = new ManagementObjectSearcher(managementScope, objQuery);

                ManagementObjectCollection queryCollection = searcher.Get();

                foreach (ManagementObject m in queryCollection)
                {
                    // As in ObterInfoMemoria, a null value ends the loop, and the error message is
                    // appended after the earlier values.
                    infoProcessor.Add(m[info].ToString());
                }
            }
            catch (Exception e)
            {
                infoProcessor.Add(e.Message);
            }

            return infoProcessor;
        }

        ///<summary>
        ///Retorna a List de string com o resultado de uma determinada query WMI em Win32_OperatingSystem na máquina desejada.
        ///Parâmetro: 1 - Propriedade a ser consultada Ex: Caption, 2 - Máquina a ser acessada.
        ///Return: Retorna uma List de string, em caso de erro a List contém a mensagem do erro.
        ///</summary>
        public List<String> ObterInfoSistema(String info, String maquina)
        {
            List<String> infoOperatingSystem = new List<String>();

            try
            {
                // Create a ConnectionOptions object.
                ConnectionOptions connOptions = new ConnectionOptions();

                // Specify the remote computer which is to be queried:
                ManagementScope managementScope = new ManagementScope("\\\\" + maquina + "\\root\\cimv2", connOptions);

                // Connect to the CIMV2 Namespace
                managementScope.Connect();

                // Create ObjectQuery
                ObjectQuery objQuery = new ObjectQuery("SELECT " + info + " FROM Win32_OperatingSystem");

                ManagementObjectSearcher searcher = new ManagementObjectSearcher(managementScope, objQuery);

                ManagementObjectCollection queryCollection = searcher.Get();

                foreach (ManagementObject m in queryCollection)
                {
                    infoOperatingSystem.Add(m[info].ToString());
                }
            }
            catch (Exception e)
            {
                infoOperatingSystem.Add(e.Message);
            }

            return infoOperatingSystem;
        }

        ///<summary>
        ///Retorna a List de string com o resultado de uma determinada query WMI em Win32_LogicalDisk na máquina desejada.
        ///Parâmetro: 1 - Propriedade a ser consultada Ex: FreeSpace, 2 - Máquina a ser acessada.
        ///Return: Retorna uma List de string, em caso de erro a List contém a mensagem do erro.
        ///</summary>
        public List<String> ObterInfoDisco(String info, String maquina)
        {
            // Instances whose property is null are skipped here, so the list may have fewer
            // entries than there are logical disks, and its positions do not identify disks.
            List<String> infoDiscoDrives = new List<String>();

            try
            {
                // Create a ConnectionOptions object.
                ConnectionOptions connOptions = new ConnectionOptions();

                // Specify the remote computer which is to be queried:
                ManagementScope managementScope = new ManagementScope("\\\\" + maquina + "\\root\\cimv2", connOptions);

                // Connect to the CIMV2 Namespace
                managementScope.Connect();

                // Create SelectQuery
                SelectQuery objQuery = new SelectQuery("Select " + info + " from Win32_LogicalDisk");

                ManagementObjectSearcher searcher = new ManagementObjectSearcher(managementScope, objQuery);

                ManagementObjectCollection queryCollection = searcher.Get();

                foreach (ManagementObject m in queryCollection)
                {
                    if (m[info] != null)
                        infoDiscoDrives.Add(m[info].ToString());
                }
            }
            catch (Exception e)
            {
                infoDiscoDrives.Add(e.Message);
            }

            return infoDiscoDrives;
        }

        ///<summary>
        ///Retorna a List de string com o resultado de uma determinada query WMI em Win32_LogicalDisk na máquina desejada.
        ///Parâmetro: 1 - Propriedade a ser consultada Ex: FreeSpace, 2 - Máquina a ser acessada e 3 - Partição a ser acessada ex: C:
        ///Return: Retorna uma List de string, em caso de erro a List contém a mensagem do erro.
        ///</summary>
        public List<String> ObterInfoDisco(String info, String maquina, String particao)
        {
            List<String> infoDiscoDrives = new List<String>();

            try
            {
                // Create a ConnectionOptions object.
                ConnectionOptions connOptions = new ConnectionOptions();

                // Specify the remote computer which is to be queried:
                ManagementScope managementScope = new ManagementScope("\\\\" + maquina + "\\root\\cimv2", connOptions);

                // Connect to the CIMV2 Namespace
                managementScope.Connect();

                // Create SelectQuery
                SelectQuery objQuery;

                // An empty particao queries every logical disk, the same as the two-argument
                // overload.
                if (particao.Equals(""))
                {
                    objQuery = new SelectQuery("Select " + info + " from Win32_LogicalDisk");
                }
                else
                {
                    // Backslashes are doubled before quotes are escaped, so the backslash placed
                    // in front of a quote is not doubled again. For example C:\ becomes C:\\ and a
                    // quote becomes a backslash followed by the quote, keeping the value inside
                    // the WQL string literal.
                    String particaoEscapada = particao.Replace("\\", "\\\\").Replace("\"", "\\\"");
                    // DeviceID holds values such as C:, so passing C: returns only that drive's
                    // property; a partition with no match returns an empty list.
                    objQuery = new SelectQuery("Select " + info + " from Win32_LogicalDisk where DeviceID = \"" + particaoEscapada + "\" ");
                }

                ManagementObjectSearcher searcher = new ManagementObjectSearcher(managementScope, objQuery);

                ManagementObjectCollection queryCollection = searcher.Get();

                foreach (ManagementObject m in queryCollection)
                {
                    if (m[info] != null)
                        infoDiscoDrives.Add(m[info].ToString());
                }
            }
            catch (Exception e)
            {
                infoDiscoDrives.Add(e.Message);
            }

            return infoDiscoDrives;
        }

        ///<summary>
        ///Retorna a List de string com o resultado da query em Win32_Processor na máquina desejada.
        ///Parâmetro: 1 - Lista de propriedades a serem consultadas, 2 - Máquina a ser acessada.
        ///Return: Retorna uma List de string, em caso de erro a List contém "Erro: " e a mensagem do erro.
        ///</summary>
        public List<String> ObterDadosProcessador(List<String> Dados, String Maquina)
        {
            // Runs one query per requested property over one shared connection and appends the
            // results in request order, instance by instance. With two processors and Dados
            // holding "Name" and "MaxClockSpeed", the list is Name1, Name2, Speed1, Speed2.
            List<String> infoProcessor = new List<String>();

            try
            {
                ConnectionOptions connOptions = new ConnectionOptions();

                ManagementScope managementScope = new ManagementScope("\\\\" + Maquina + "\\root\\cimv2", connOptions);

                managementScope.Connect();

                ManagementObjectSearcher query;

                foreach (String s in Dados)
                {
                    query = new ManagementObjectSearcher(managementScope, new ObjectQuery("SELECT " + s + " FROM Win32_Processor"));

                    foreach (ManagementObject m in query.Get())
                    {
                        infoProcessor.Add(m[s].ToString());
                    }
                }

            }
            catch (Exception ex)
            {
                // Values gathered before the failure stay in the list, followed by the "Erro: "
                // entry, so a failure partway through leaves a partial result.
                infoProcessor.Add("Erro: " + ex.Message);
            }

            return infoProcessor;
        }


        ///<summary>
        ///Retorna o número de processadores lógicos do computador.
        ///</summary>
        public int ObterNumeroProcessadores()
        {
            // Counts logical processors available to the current process; one 4-core CPU with two
            // threads per core gives 8, unlike the single instance that ObterInfoProcessador
            // returns for it.
            return System.Environment.ProcessorCount;
        }
    }
}
