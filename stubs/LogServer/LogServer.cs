// Stand-in for the remote log server that QuasaLio.NetWork sends to: listens on port 4346 and
// prints each message it receives (one UTF-8 message a connection, read until the peer closes).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

/// <summary>
/// Start spawns a background thread taking connections one at a time and raising Received with each
/// decoded message; Stop makes the accept throw, ending that thread.
/// </summary>
public class LogServer
{
    public const int Port = 4346;

    private readonly TcpListener _listener;

    public event Action<string> Received;

    public LogServer(IPAddress address, int port)
    {
        _listener = new TcpListener(address, port);
    }

    public void Start()
    {
        _listener.Start();
        new Thread(Accept) { IsBackground = true }.Start();
    }

    public void Stop()
    {
        _listener.Stop();
    }

    private void Accept()
    {
        while (true)
        {
            TcpClient client;
            try
            {
                client = _listener.AcceptTcpClient();
            }
            catch (Exception)
            {
                return;
            }
            using (client)
            using (var buffer = new MemoryStream())
            {
                client.GetStream().CopyTo(buffer);
                string message = Encoding.UTF8.GetString(buffer.ToArray());
                if (Received != null)
                {
                    Received(message);
                }
            }
        }
    }

    public static void Main(string[] args)
    {
        var server = new LogServer(IPAddress.Loopback, Port);
        server.Received += message => System.Console.WriteLine("[log] " + message);
        server.Start();
        System.Console.WriteLine("log server listening on port " + Port);
        Thread.Sleep(Timeout.Infinite);
    }
}
