using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

/// <summary>
/// Base of every RPC task: holds the service and method names and the request bytes, sends them to
/// the game server when started, and runs the task's Success or Failure hook, then Completion.
/// </summary>
public abstract class TaskBase
{
    /// <summary>
    /// Address of the game server; a call is posted to ServerAddress + service + "/" + method.
    /// </summary>
    public static string ServerAddress = "http://127.0.0.1:8080/";

    private static readonly HttpClient client = new HttpClient();

    private readonly string serviceName;

    private readonly string methodName;

    private readonly byte[] serializedPayload;

    protected TaskBase(string serviceName, string methodName, byte[] serializedPayload)
    {
        this.serviceName = serviceName;
        this.methodName = methodName;
        this.serializedPayload = serializedPayload;
    }

    /// <summary>
    /// Body of the server's reply; null until a reply has arrived.
    /// </summary>
    public byte[] ResultBytes { get; private set; }

    /// <summary>
    /// Sends the call and waits for the reply. A reply with a success status runs Success(); an
    /// error status or an unreachable server runs Failure(). Completion() runs after either.
    /// </summary>
    public void Start()
    {
        bool succeeded;
        try {
            using (var request = new HttpRequestMessage(HttpMethod.Post, ServerAddress + serviceName + "/" + methodName)) {
                request.Content = new ByteArrayContent(serializedPayload);
                using (var response = client.Send(request))
                using (var body = new MemoryStream()) {
                    response.Content.ReadAsStream().CopyTo(body);
                    ResultBytes = body.ToArray();
                    succeeded = response.IsSuccessStatusCode;
                }
            }
        } catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException) {
            succeeded = false;
        }

        if (succeeded) {
            Success();
        } else {
            Failure();
        }
        Completion();
    }

    protected abstract void Success();

    protected abstract void Failure();

    protected abstract void Completion();
}
