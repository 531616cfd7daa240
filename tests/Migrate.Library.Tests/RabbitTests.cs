/*
 * Drives the RabbitMQ wrapper against a live broker. A queue is bound to an exchange, and a
 * message with attributes is published, counted, pulled through the buffering service and
 * acknowledged. The management API creates a user, who is then checked with the plain client. The
 * static constructor fills the shared Configs before any test runs, and each test instance closes
 * the pooled connection when xUnit disposes it.
 */
using System;
using System.Threading;
using Migrate.Library.GeneXus.RabbitMQ;
using RabbitMQ.Client;
using Xunit;

// Needs RabbitMQ of tests/servers/rabbitmq.sh (AMQP 127.0.0.1:5672, management API 127.0.0.1:15672, guest/guest).
public class RabbitTests : IDisposable
{
    // The pool's connection thread is a foreground one: closing it lets the test process end.
    public void Dispose() => GxRabbit.Desconectar();

    /// <summary>
    /// Runs once, before the first test, so every connection below uses these settings.
    /// </summary>
    static RabbitTests()
    {
        Configs.Host = "127.0.0.1";
        Configs.Port = 5672;
        Configs.UserName = "guest";
        Configs.Password = "guest";
        Configs.VirtualHost = "/";
        Configs.ApiURL = "http://127.0.0.1:15672";
    }

    [Fact]
    public void PublishedMessageIsBufferedWithItsAttributes()
    {
        // The queue gets a fresh name each run, and that name doubles as the routing key.
        string queue = "q" + Guid.NewGuid().ToString("N");
        var conn = GxRabbit.Connect();
        Assert.True(conn.EstaConectado());
        conn.CriarFila(queue);
        conn.CriarExchange("notas");
        conn.VincularFilaRoutingKey(queue, "notas", queue);

        var msg = new GxRabbitMensagemEnviar();
        msg.SetContentString("nota fiscal");
        msg.SetAttributeString("tipo", "cfe");
        msg.SetAttributeBinary("bin", Convert.ToBase64String(new byte[] { 1, 2, 3 }));
        // The message first goes through GetJson and FromJson, so its attributes and binary data
        // must survive the JSON form.
        Assert.True(conn.EnviarMensagem("notas", queue, GxRabbitMensagemEnviar.FromJson(msg.GetJson()), 5000));
        Assert.Equal(1, conn.CountMensangens(queue));

        // Buffering runs in the background, so the buffer is polled up to 10 times until it holds
        // a message.
        conn.StartMessageBufferingService(queue, 10);
        GxRabbitMensagensRecebidas received = null;
        for (int i = 0; i < 10 && (received == null || received.Mensagens.Count == 0); i++) received = conn.GetBufferMessages(10);

        var m = Assert.Single(received.Mensagens);
        Assert.Equal("nota fiscal", m.GetString());
        Assert.Equal("cfe", m.GetAttribute("tipo"));
        // The binary attribute comes back as the Base64 of the bytes 1, 2, 3 that were sent.
        Assert.Equal("AQID", m.GetAttributeBase64("bin"));
        Assert.False(m.ContainsAttribute("outro"));
        received.AckTodas();
        conn.Close();
    }

    [Fact]
    public void CountOfMissingQueueIsZero()
    {
        // A queue that does not exist counts as 0 messages and 0 consumers instead of failing.
        Assert.Equal(0, new GxRabbit().Count("missing" + Guid.NewGuid().ToString("N")));
        Assert.Equal(0, new GxRabbit().GetConsumers("missing" + Guid.NewGuid().ToString("N")));
    }

    [Fact]
    public void ManagementApiCreatesUserThatCanConnect()
    {
        string user = "u" + Guid.NewGuid().ToString("N");
        var api = new GxRabbitManagementAPI();
        // The two ".*" arguments are passed as permission patterns, and on failure the assertion
        // shows api.Error.
        Assert.True(api.CriarUsuario(user, "segredo", ".*", ".*"), api.Error);
        var factory = new ConnectionFactory { HostName = "127.0.0.1", UserName = user, Password = "segredo", VirtualHost = "/" };
        using (var c = factory.CreateConnection()) Assert.True(c.IsOpen);
    }
}
