using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

// An HttpListener on a free port of 127.0.0.1 answering each request with what reply writes,
// until it is stopped; shared by the connector's test projects (UpdateTool.Tests, Runtime.Tests).
static class LocalServer
{
    public static HttpListener Serve(Action<HttpListenerContext> reply, out string host)
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        host = "http://127.0.0.1:" + port + "/";
        var listener = new HttpListener();
        listener.Prefixes.Add(host);
        listener.Start();
        new Thread(() =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                reply(ctx);
                ctx.Response.Close();
            }
        }) { IsBackground = true }.Start();
        return listener;
    }
}
