// Stand-in for the game server that the *Rpc tasks call through TaskBase: listens on 127.0.0.1 for
// a POST to /<service>/<method>, records each call, and answers it through the reply its host gave
// for that service and method; a call with no reply is refused (404). It holds no game rules, and
// billing calls are refused like any other unless the host gives them a reply.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

public class GameServer
{
    /// <summary>A call as the server received it.</summary>
    public class Call
    {
        public string Service;
        public string Method;
        public byte[] Payload;
    }

    private readonly HttpListener _listener = new HttpListener();
    private readonly Dictionary<string, Func<byte[], byte[]>> _replies = new Dictionary<string, Func<byte[], byte[]>>();
    private readonly List<Call> _received = new List<Call>();

    public GameServer(int port)
    {
        Address = "http://127.0.0.1:" + port + "/";
        _listener.Prefixes.Add(Address);
    }

    /// <summary>The address the server listens on, e.g. for TaskBase.ServerAddress.</summary>
    public string Address { get; private set; }

    /// <summary>The calls received so far, oldest first.</summary>
    public List<Call> Received
    {
        get { lock (_received) return new List<Call>(_received); }
    }

    /// <summary>Answers each call of this service and method with what answer returns for its payload.</summary>
    public void Reply(string service, string method, Func<byte[], byte[]> answer)
    {
        lock (_replies) _replies[service + "/" + method] = answer;
    }

    public void Start()
    {
        _listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    public void Stop()
    {
        _listener.Close();
    }

    private void Serve()
    {
        while (true)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.GetContext();
            }
            catch (Exception)
            {
                return;
            }
            string[] path = context.Request.Url.AbsolutePath.Trim('/').Split('/');
            var call = new Call { Service = path[0], Method = path.Length > 1 ? path[1] : "" };
            using (var body = new MemoryStream())
            {
                context.Request.InputStream.CopyTo(body);
                call.Payload = body.ToArray();
            }
            lock (_received) _received.Add(call);

            Func<byte[], byte[]> answer;
            lock (_replies) _replies.TryGetValue(call.Service + "/" + call.Method, out answer);
            using (var response = context.Response)
            {
                // One call a connection: the listener may drop a kept-alive connection the client would reuse.
                response.KeepAlive = false;
                if (answer == null)
                {
                    response.StatusCode = 404;
                    continue;
                }
                byte[] reply = answer(call.Payload);
                response.ContentLength64 = reply.Length;
                response.OutputStream.Write(reply, 0, reply.Length);
            }
        }
    }
}
