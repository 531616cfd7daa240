using System.Collections.Generic;
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Interprocess;
using Xunit;

public class LoggerCallbackTests
{
    [Fact]
    public void MessagesFromTheServiceReachTheLogWhileItIsEnabled()
    {
        var linhas = new List<string>();
        var logger = new ActionLogger(linhas.Add);
        IGerenciadorCallback callback = new LoggerCallback(logger);
        callback.OnMessageReceive("antes");
        logger.Enable();
        callback.OnMessageReceive("Sincronização concluída");
        Assert.Equal(new[] { "Sincronização concluída" }, linhas);
    }
}
