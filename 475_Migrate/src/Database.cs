/*
 * Builds connection strings for SQL Server or Oracle from the server, user, password and database
 * held in its properties, and uses them to create a SQL Server database or to test whether a
 * connection opens. The parameterless methods read the properties and forward to overloads that
 * take the same four values, so their results depend on what was set before the call. Banco picks
 * the connection string format and the connection class. Each operation reports its outcome as a
 * string, "OK" or a connection state on success and text starting with "ERRO: " on failure, rather
 * than throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;

namespace Migrate
{
    public class Database
    {
        /// <summary>
        /// Compared case-sensitively in the switches below; only "sqlserver" and "oracle" have
        /// their own branches, and any other value, such as "SQLServer", falls to the default
        /// branch, which behaves exactly like "sqlserver".
        /// </summary>
        private string _database = "sqlserver";

        public string Banco
        {
            get { return _database; }
            set { _database = value; }
        }

        private string _user = "sa";

        public string Usuario
        {
            get { return _user; }
            set { _user = value; }
        }

        private string _password = "";

        public string Senha
        {
            get { return _password; }
            set { _password = value; }
        }

        private string _servername = @"localhost\SQLExpress";

        public string Servidor
        {
            get { return _servername; }
            set { _servername = value; }
        }

        private string _databasename = "";

        public string NomeBanco
        {
            get { return _databasename; }
            set { _databasename = value; }
        }

        /// <summary>
        /// Cria a Classe.
        /// </summary>
        public Database()
        { }

        /// <summary>
        /// Cria a Classe.
        /// </summary>
        public Database(String server, String user, String password, String database)
        {
            Servidor = server;
            Usuario = user;
            Senha = password;
            NomeBanco = database;
        }

        /// <summary>
        /// Retorna a String de Conexão do Banco de dados criada.
        /// </summary>
        public string GetConnectionString()
        {
            return GetConnectionString(Servidor, Usuario, Senha, NomeBanco);
        }

        /// <summary>
        /// Retorna a String de Conexão do Banco de dados.
        /// </summary>
        public string GetConnectionString(String server, String user, String password, String database)
        {
            // Each keyword is appended only when its value differs from the empty string; a null
            // value is not equal to "" and is concatenated as empty text, so a null user yields
            // "User Id=;".
            string connectionString = "";

            switch (Banco)
            {
                // Example: server "srv", user "u", password "p" and database "" give
                // "Server=srv;User Id=u;Password=p;Integrated
                // security=SSPI;Trusted_Connection=False;database=master".
                case "sqlserver":
                    if (server != "")
                        connectionString += "Server=" + server + ";";
                    else
                        connectionString += "Server=localhost;";
                    if (user != "")
                        connectionString += "User Id=" + user + ";";
                    if (password != "")
                        connectionString += "Password=" + password + ";";
                    connectionString += "Integrated security=SSPI;Trusted_Connection=False;";
                    if (database != "")
                        connectionString += "database=" + database;
                    else
                        connectionString += "database=master";
                    break;

                // The Oracle format has no database keyword, so the database argument is ignored
                // here and the target is chosen by Data Source alone.
                case "oracle":
                    if (server != "")
                        connectionString += "Data Source=" + server + ";";
                    else
                        connectionString += "Data Source=localhost;";
                    if (user != "")
                        connectionString += "User Id=" + user + ";";
                    if (password != "")
                        connectionString += "Password=" + password + ";";
                    connectionString += "Integrated security=false;Persist Security Info=false;";
                    break;
                default:
                    if (server != "")
                        connectionString += "Server=" + server + ";";
                    else
                        connectionString += "Server=localhost;";
                    if (user != "")
                        connectionString += "User Id=" + user + ";";
                    if (password != "")
                        connectionString += "Password=" + password + ";";
                    connectionString += "Integrated security=SSPI;Trusted_Connection=False;";
                    if (database != "")
                        connectionString += "database=" + database;
                    else
                        connectionString += "database=master";
                    break;
            }

            return connectionString;
        }

        /// <summary>
        /// Cria o DB passado em Database, utiliza os comandos do SQLServer, adaptar para outros bancos.
        /// </summary>
        public String CreateDB()
        {
            // Passing an empty database makes the connection string target master, since the
            // database being created cannot be connected to before it exists.
            string connectionString = GetConnectionString(Servidor, Usuario, Senha, "");
            return CreateDB(connectionString, NomeBanco);
        }

        /// <summary>
        /// Cria o DB passado em Database, utiliza os comandos do SQLServer, adaptar para outros bancos.
        /// </summary>
        public String CreateDB(String connectionString, String NomeNovoBanco)
        {
            if (NomeNovoBanco != "")
            {
                String comando = "";
                // Always uses SqlConnection and T-SQL whatever Banco holds; Banco only affects the
                // format of the connection string passed in by the parameterless overload.
                SqlConnection myConnection = new SqlConnection(connectionString);

                // Wraps the name in brackets and doubles every closing bracket so it stays a
                // single delimited identifier; for example "a]b" becomes "[a]]b]".
                comando = "CREATE DATABASE [" + NomeNovoBanco.Replace("]", "]]") + "]";
                SqlCommand myCommand = new SqlCommand(comando, myConnection);

                try
                {
                    myConnection.Open();
                    myCommand.ExecuteNonQuery();
                    return "OK";
                }
                catch (Exception e)
                {
                    // Reports e.ToString(), which includes the exception type and stack trace,
                    // while the other methods return only the message.
                    return "ERRO: " + e.ToString();
                }
                finally
                {
                    // Open can fail before the state becomes Open, so Close is attempted only when
                    // the connection actually opened.
                    if (myConnection.State == ConnectionState.Open)
                    {
                        myConnection.Close();
                    }
                }
            }
            else
            {
                // Returned without contacting the server; this message carries no "ERRO: " prefix,
                // so comparing against "OK" is what detects success.
                return "Nome do banco a ser criado não pode ser vazio!";
            }
        }

        /// <summary>
        /// Verifica se é possivel realizar a conexão com o Banco de dados.
        /// </summary>
        public String VerificarConexaoBD()
        {
            return VerificarConexaoBD(Servidor, Usuario, Senha, NomeBanco);
        }

        /// <summary>
        /// Verifica se é possivel realizar a conexão com o Banco de dados.
        /// </summary>
        public String VerificarConexaoBD(String server, String user, String password, String database)
        {
            string connectionString = GetConnectionString(server, user, password, database);
            string connectionState = "";

            switch (Banco)
            {
                case "sqlserver":
                    using (SqlConnection conn = new SqlConnection())
                    {
                        conn.ConnectionString = connectionString;

                        try
                        {
                            conn.Open();

                            // The state is read before Close, so a successful check returns
                            // "Open", the ConnectionState name; a failure to open returns "ERRO: "
                            // plus the exception message instead.
                            connectionState = conn.State.ToString();

                            conn.Close();
                        }
                        catch (Exception ex)
                        {
                            connectionState = "ERRO: " + ex.Message;
                        }
                    }
                    break;
                case "oracle":
                    // Uses System.Data.OracleClient, which parses the string built by the oracle
                    // branch of GetConnectionString.
                    using (OracleConnection conn = new OracleConnection())
                    {
                        conn.ConnectionString = connectionString;

                        try
                        {
                            conn.Open();

                            connectionState = conn.State.ToString();

                            conn.Close();
                        }
                        catch (Exception ex)
                        {
                            connectionState = "ERRO: " + ex.Message;
                        }
                    }
                    break;
                // Mirrors the sqlserver branch, matching the default branch of
                // GetConnectionString.
                default:
                    using (SqlConnection conn = new SqlConnection())
                    {
                        conn.ConnectionString = connectionString;

                        try
                        {
                            conn.Open();

                            connectionState = conn.State.ToString();

                            conn.Close();
                        }
                        catch (Exception ex)
                        {
                            connectionState = "ERRO: " + ex.Message;
                        }
                    }
                    break;
            }

            return connectionState;
        }

        public void ExecutarSelectSQL(String SQL, String connectionString)
        { }
    }
}
