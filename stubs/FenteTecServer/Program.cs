// Stand-in for the payment provider's HTTP API, which can't be reached here. It is not the
// provider's server: it decrypts, checks the signature, stores and echoes requests so that the
// library, its example and its tests can run on this machine. It holds no answers of its own.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

FenteTecServer.StandIn.Build(args).Run();

namespace FenteTecServer
{
    /// <summary>
    /// Builds the stand-in from its settings: --urls, --PublicKey (base64 SubjectPublicKeyInfo) and
    /// --AppKey (the AES key the client encrypts sensitive fields with).
    /// </summary>
    public static class StandIn
    {
        private static readonly string[] QueryIgnored = { "appId", "signature", "transNonce", "transDate" };

        public static WebApplication Build(string[] args)
        {
            var app = WebApplication.CreateBuilder(args).Build();
            var publicKey = Convert.FromBase64String(app.Configuration["PublicKey"] ?? "");
            var appKey = Encoding.UTF8.GetBytes(app.Configuration["AppKey"] ?? "");
            var stored = new List<(string Folder, JObject Body)>();
            var files = new ConcurrentDictionary<string, byte[]>();

            app.MapPost("/api/{**path}", async (string path, HttpContext context) =>
            {
                var body = JObject.Parse(await new StreamReader(context.Request.Body).ReadToEndAsync());
                foreach (var property in body.Properties())
                {
                    if (property.Name != "signature" && property.Value.Type == JTokenType.String
                        && Decrypt((string)property.Value!, appKey) is string plain)
                    {
                        property.Value = plain;
                    }
                }
                Console.WriteLine($"POST {path} {body.ToString(Formatting.None)}");

                if (!Verify(body, publicKey))
                {
                    return Answer(new JObject { ["code"] = "SIGN_ERROR", ["message"] = "signature does not verify" });
                }
                var slash = path.LastIndexOf('/');
                var folder = slash < 0 ? "" : path[..slash];
                if (path[(slash + 1)..].Contains("query", StringComparison.OrdinalIgnoreCase))
                {
                    var wanted = body.Properties()
                        .Where(p => !QueryIgnored.Contains(p.Name) && p.Value.ToString() != "").ToList();
                    JObject? found;
                    lock (stored)
                    {
                        found = stored.LastOrDefault(s => s.Folder == folder
                            && wanted.All(w => Holds(s.Body, w.Name, w.Value.ToString()))).Body;
                    }
                    if (found == null)
                    {
                        return Answer(new JObject { ["code"] = "NOT_FOUND", ["message"] = $"nothing stored under {folder} matches" });
                    }
                    var answer = new JObject(found.Properties().Where(p => p.Value is JValue value
                        && value.Type != JTokenType.Null && !(value.Type == JTokenType.String && ParseJsonText((string)value!) != null)));
                    answer["code"] = "00000000";
                    return Answer(answer);
                }
                if ((path == "merchant/picUpload" || path == "merchant/fileUpload") && body["base64File"] != null)
                {
                    var id = Guid.NewGuid().ToString("N");
                    files[id] = Convert.FromBase64String((string)body["base64File"]!);
                    body["fileUrl"] = $"{context.Request.Scheme}://{context.Request.Host}/files/{id}";
                }
                lock (stored)
                {
                    stored.Add((folder, body));
                }
                var echo = (JObject)body.DeepClone();
                echo["code"] = "00000000";
                return Answer(echo);
            });
            app.MapGet("/files/{id}", (string id) =>
                files.TryGetValue(id, out var bytes) ? Results.Bytes(bytes) : Results.NotFound());
            return app;
        }

        private static IResult Answer(JObject answer) =>
            Results.Content(answer.ToString(Formatting.None), "application/json", Encoding.UTF8);

        /// <summary>
        /// AES/ECB/PKCS7 with the AppKey; null when the text is not ciphertext of UTF-8 text.
        /// </summary>
        private static string? Decrypt(string text, byte[] appKey)
        {
            try
            {
                using var aes = Aes.Create();
                aes.Key = appKey;
                var plain = aes.DecryptEcb(Convert.FromBase64String(text), PaddingMode.PKCS7);
                return new UTF8Encoding(false, true).GetString(plain);
            }
            catch (Exception e) when (e is FormatException or CryptographicException or ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// RSA PKCS#1 v1.5 over SHA-256 of the sorted name=value pairs of the non-empty fields other
        /// than signature, joined by '&amp;'.
        /// </summary>
        private static bool Verify(JObject body, byte[] publicKey)
        {
            var content = string.Join("&", body.Properties()
                .Where(p => p.Name != "signature" && p.Value.ToString() != "")
                .OrderBy(p => p.Name, StringComparer.Ordinal)
                .Select(p => $"{p.Name}={p.Value}"));
            try
            {
                using var rsa = RSA.Create();
                rsa.ImportSubjectPublicKeyInfo(publicKey, out _);
                return rsa.VerifyData(Encoding.UTF8.GetBytes(content), Convert.FromBase64String(body.Value<string>("signature") ?? ""),
                    HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            }
            catch (Exception e) when (e is FormatException or CryptographicException)
            {
                return false;
            }
        }

        /// <summary>
        /// Whether a field of that name and value stands anywhere in the token, JSON text inside
        /// string fields included.
        /// </summary>
        private static bool Holds(JToken token, string name, string value) => token switch
        {
            JObject obj => obj.Properties().Any(p => (p.Name == name && p.Value is JValue v && v.ToString() == value)
                || Holds(p.Value, name, value)),
            JArray array => array.Any(item => Holds(item, name, value)),
            JValue { Type: JTokenType.String } text => ParseJsonText((string)text!) is JToken inner && Holds(inner, name, value),
            _ => false,
        };

        private static JToken? ParseJsonText(string text)
        {
            var trimmed = text.TrimStart();
            if (!trimmed.StartsWith('{') && !trimmed.StartsWith('['))
            {
                return null;
            }
            try
            {
                return JToken.Parse(text);
            }
            catch (JsonReaderException)
            {
                return null;
            }
        }
    }
}
