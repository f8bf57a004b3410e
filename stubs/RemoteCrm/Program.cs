// Stand-in for the CRM web server: a small HTTP server on 127.0.0.1 that takes the contacts the cashier
// program posts to POST /{appName}/Contact/UpdateRemoteContactInfo?memberId=… and keeps the latest one of
// each member as <memberId>.json in the data folder. A body that is not a contact, or whose MemberID is not
// the memberId of the query, is refused with 400; any other path is 404.
// Usage: RemoteCrm <port> <data folder>
using System.Net;
using System.Text;
using System.Text.Json;

int port = int.Parse(args[0]);
string data = Path.GetFullPath(args[1]);
Directory.CreateDirectory(data);
var listener = new HttpListener();
listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
listener.Start();
Console.WriteLine("CRM web server stand-in listening on 127.0.0.1:" + port);
while (true)
{
    HttpListenerContext context = listener.GetContext();
    HttpListenerRequest request = context.Request;
    string[] path = request.Url.AbsolutePath.Trim('/').Split('/');
    (int status, string answer) = (404, "Not found");
    if (request.HttpMethod == "POST" && path.Length == 3 && path[1] == "Contact" && path[2] == "UpdateRemoteContactInfo")
    {
        string memberId = request.QueryString["memberId"] ?? "";
        string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
        (status, answer) = (400, "Not a contact of member " + memberId);
        try
        {
            using JsonDocument contact = JsonDocument.Parse(body);
            if (contact.RootElement.ValueKind == JsonValueKind.Object && contact.RootElement.TryGetProperty("MemberID", out JsonElement id)
                && id.ValueKind == JsonValueKind.String && id.GetString() == memberId && memberId.IndexOfAny(Path.GetInvalidFileNameChars()) < 0)
            {
                File.WriteAllText(Path.Combine(data, memberId + ".json"), body);
                (status, answer) = (200, "Updated " + memberId);
            }
        }
        catch (JsonException)
        {
        }
    }
    Console.WriteLine(request.HttpMethod + " " + request.Url.PathAndQuery + " -> " + status);
    byte[] bytes = Encoding.UTF8.GetBytes(answer);
    context.Response.StatusCode = status;
    context.Response.ContentType = "text/plain; charset=utf-8";
    context.Response.OutputStream.Write(bytes);
    context.Response.Close();
}
