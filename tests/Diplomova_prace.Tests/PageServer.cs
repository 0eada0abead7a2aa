/*
 * Minimal HTTP server for the URL tests. The constructor finds a free loopback port by briefly
 * binding a TcpListener. It then starts an HttpListener on that port and, on a background thread,
 * answers every request with the same bytes. Address omits the scheme, and the tests type it as
 * the page location.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

/// <summary>
/// Serves the given bytes for every request, on a free port of 127.0.0.1.
/// </summary>
sealed class PageServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();

    public string Address { get; }

    public PageServer(byte[] page)
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        // The probe is stopped before HttpListener starts, so the port is released for it.
        probe.Stop();
        Address = "127.0.0.1:" + port + "/page.html";
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    // GetContext blocks until a request arrives. Dispose closes the listener,
                    // which makes it throw and ends the loop through the catch.
                    HttpListenerContext context = listener.GetContext();
                    context.Response.OutputStream.Write(page, 0, page.Length);
                    context.Response.Close();
                }
            }
            catch (Exception) { } // the listener was stopped
        }) { IsBackground = true }.Start();
    }

    public void Dispose()
    {
        listener.Close();
    }
}
