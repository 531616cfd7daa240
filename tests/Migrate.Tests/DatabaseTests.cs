using Migrate;
using Xunit;

public class DatabaseTests
{
    [Fact]
    public void ConnectionStringPerDatabaseKind()
    {
        var db = new Database("", "sa", "", "");
        Assert.Equal("Server=localhost;User Id=sa;Integrated security=SSPI;Trusted_Connection=False;database=master", db.GetConnectionString());

        db.Banco = "oracle";
        Assert.Equal("Data Source=ora;User Id=u;Password=p;Integrated security=false;Persist Security Info=false;", db.GetConnectionString("ora", "u", "p", "x"));
    }

    [Fact]
    public void UnreachableServerIsReportedAsError()
    {
        // Nothing listens on port 1; the short timeout rides in the server name, which the connection string carries as is.
        var db = new Database("127.0.0.1,1;Connect Timeout=1", "sa", "x", "db");
        Assert.StartsWith("ERRO: ", db.VerificarConexaoBD());
        Assert.StartsWith("ERRO: ", db.CreateDB());
        Assert.Equal("Nome do banco a ser criado não pode ser vazio!", new Database().CreateDB());
    }
}
