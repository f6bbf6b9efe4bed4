// Stand-in for the app's server: starts the in-memory backend (Main, and Start for tests).
using System.Text.Json;
using Microsoft.AspNetCore.Http.Json;
using Microsoft.AspNetCore.WebUtilities;

namespace Backend;

public static class Program
{
    public static void Main(string[] args)
    {
        var url = new ConfigurationBuilder().AddCommandLine(args).Build()["urls"] ?? "http://127.0.0.1:5080";
        using var app = BackendServer.Start(url);
        Console.WriteLine("Backend listening on " + app.BaseUrl);
        app.Web.WaitForShutdown();
    }
}

public static class BackendServer
{
    /// <summary>Serves on url (port 0 picks a free one) until the returned app is disposed.</summary>
    public static BackendApp Start(string url)
    {
        var b = WebApplication.CreateBuilder();
        b.WebHost.UseUrls(url);
        b.Logging.SetMinimumLevel(LogLevel.Warning);
        b.Services.Configure<JsonOptions>(o => o.SerializerOptions.IncludeFields = true);
        b.Services.Configure<RouteHandlerOptions>(o => o.ThrowOnBadRequest = true);
        var web = b.Build();
        var store = new Store();
        var gate = new SemaphoreSlim(1);
        web.Use(async (c, next) =>
        {
            var p = c.Request.Path.Value;
            while (p.Contains("//")) p = p.Replace("//", "/");
            c.Request.Path = p;
            await gate.WaitAsync();
            try
            {
                if (p.StartsWith("/api/") && p != "/api/users/sign-in")
                {
                    var h = c.Request.Headers.Authorization.ToString();
                    if (!h.StartsWith("Bearer ") || !store.Sessions.TryGetValue(h[7..], out var id) || !store.Users.TryGetValue(id, out var me))
                        throw new Err(401, "Session expired");
                    c.Items["me"] = me;
                    c.Items["token"] = h[7..];
                }
                await next();
                if (c.Response.StatusCode >= 400 && !c.Response.HasStarted) throw new Err(c.Response.StatusCode, ReasonPhrases.GetReasonPhrase(c.Response.StatusCode));
            }
            catch (Exception e)
            {
                var (code, msg) = e is Err r ? (r.Code, r.Message) : e is BadHttpRequestException or JsonException ? (400, "Invalid request") : (500, e.Message);
                c.Response.Clear();
                c.Response.StatusCode = code;
                await c.Response.WriteAsJsonAsync(new { message = msg, status = code });
            }
            finally { gate.Release(); }
        });
        web.UseRouting();
        Routes.Map(web, store);
        web.StartAsync().GetAwaiter().GetResult();
        store.BaseUrl = web.Urls.First().TrimEnd('/');
        return new BackendApp { Web = web, Store = store };
    }
}

public sealed class BackendApp : IDisposable, IAsyncDisposable
{
    public WebApplication Web { get; init; }
    public Store Store { get; init; }
    public string BaseUrl => Store.BaseUrl;
    public void Dispose() => DisposeAsync().AsTask().GetAwaiter().GetResult();
    public async ValueTask DisposeAsync() { await Web.StopAsync(); await Web.DisposeAsync(); }
}

public class Err(int code, string message) : Exception(message)
{
    public int Code => code;
}
