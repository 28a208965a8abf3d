using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using FenteTecServer;

namespace QuasaRio.BraraRia.Tests;

/// <summary>
/// Starts the provider stand-in on 127.0.0.1 with a key pair made here and registers the library
/// against it through AddFenteTec. Every request the named client sends is recorded in Sent.
/// </summary>
public sealed class StandInFixture : IAsyncLifetime
{
    public string AppKey { get; } = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
    public string PrivateKey { get; private set; } = "";
    public string BaseUrl { get; private set; } = "";
    public ConcurrentQueue<(string Path, JObject Body)> Sent { get; } = new();
    public ServiceProvider Provider { get; private set; } = null!;
    private WebApplication app = null!;

    public async Task InitializeAsync()
    {
        using var rsa = RSA.Create(2048);
        PrivateKey = Convert.ToBase64String(rsa.ExportPkcs8PrivateKey());
        app = StandIn.Build(new[] { "--urls", "http://127.0.0.1:0",
            "--PublicKey", Convert.ToBase64String(rsa.ExportSubjectPublicKeyInfo()), "--AppKey", AppKey });
        await app.StartAsync();
        BaseUrl = app.Urls.First() + "/api/";
        Provider = Register(PrivateKey);
    }

    /// <summary>
    /// The library as a caller registers it; answer, when given, replies in place of the stand-in.
    /// </summary>
    public ServiceProvider Register(string privateKey, string? answer = null)
    {
        var services = new ServiceCollection();
        services.AddFenteTec(options =>
        {
            options.AppID = "test-app";
            options.PrivateKey = privateKey;
            options.AppKey = AppKey;
            options.BaseUrl = BaseUrl;
        });
        services.AddHttpClient(FenteTecExpand.HttpClientName).AddHttpMessageHandler(() => new Recorder(Sent, answer));
        return services.BuildServiceProvider();
    }

    /// <summary>
    /// A fresh order, merchant or request number, so that no test finds another's records.
    /// </summary>
    public static string NewNo() => Guid.NewGuid().ToString("N")[..20];

    public T Get<T>() where T : notnull => Provider.GetRequiredService<T>();

    /// <summary>
    /// Validates a request by its data annotations, as a caller does before sending it.
    /// </summary>
    public static T Valid<T>(T request) where T : notnull
    {
        var errors = new List<ValidationResult>();
        Assert.True(Validator.TryValidateObject(request, new ValidationContext(request), errors, true), string.Join("; ", errors));
        return request;
    }

    /// <summary>
    /// The paths sent since the given count of recorded requests.
    /// </summary>
    public List<string> PathsSince(int count) => Sent.Skip(count).Select(s => s.Path).ToList();

    public JObject LastBody(string path) => Sent.Last(s => s.Path == path).Body;

    public string Decrypt(string cipher)
    {
        using var aes = Aes.Create();
        aes.Key = Encoding.UTF8.GetBytes(AppKey);
        return Encoding.UTF8.GetString(aes.DecryptEcb(Convert.FromBase64String(cipher), PaddingMode.PKCS7));
    }

    public async Task DisposeAsync()
    {
        await Provider.DisposeAsync();
        await app.DisposeAsync();
    }

    private sealed class Recorder(ConcurrentQueue<(string, JObject)> sent, string? answer) : DelegatingHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var path = request.RequestUri!.AbsolutePath[(request.RequestUri.AbsolutePath.IndexOf("/api/") + 5)..];
            sent.Enqueue((path, JObject.Parse(await request.Content!.ReadAsStringAsync(cancellationToken))));
            return answer == null
                ? await base.SendAsync(request, cancellationToken)
                : new HttpResponseMessage { Content = new StringContent(answer, Encoding.UTF8, "application/json") };
        }
    }
}

[CollectionDefinition(nameof(StandInCollection))]
public class StandInCollection : ICollectionFixture<StandInFixture>
{
}
