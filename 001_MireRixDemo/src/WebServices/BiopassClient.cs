using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MireRix.Demo.WebServices
{
    /// <summary>
    /// HTTP + JSON client of the biometrics server. The base address is the MIRERIX_SERVER_URL setting, read on
    /// every call; the API key goes in the X-Api-Key header. A refused call throws with the server's message.
    /// </summary>
    public static class BiopassClient
    {
        private static readonly HttpClient http = new HttpClient();
        private static string apiToken;

        public static void SetApiToken(string key)
        {
            apiToken = key;
        }

        /// <summary>
        /// Throws with the server's message for a key it does not accept; an accepted key becomes the token of
        /// later calls (after a QR scan nothing else sets it).
        /// </summary>
        public static async Task CheckApiToken(string key)
        {
            await Send<JObject>("api/token", new object(), key);
            apiToken = key;
        }

        internal static Task<T> Post<T>(string path, object body)
        {
            return Send<T>(path, body, apiToken);
        }

        private static async Task<T> Send<T>(string path, object body, string key)
        {
            var server = Environment.GetEnvironmentVariable("MIRERIX_SERVER_URL") ?? throw new InvalidOperationException("MIRERIX_SERVER_URL is not set.");
            using var request = new HttpRequestMessage(HttpMethod.Post, new Uri(new Uri(server), path))
            {
                Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")
            };
            request.Headers.Add("X-Api-Key", key ?? "");
            using var response = await http.SendAsync(request);
            var text = await response.Content.ReadAsStringAsync();
            if (!response.IsSuccessStatusCode)
            {
                // A refusal carries { Message }; anything else is told by its status.
                var message = text.StartsWith("{") ? JObject.Parse(text).Value<string>("Message") : null;
                throw new Exception(message ?? $"{(int)response.StatusCode} {response.ReasonPhrase}");
            }
            return JsonConvert.DeserializeObject<T>(text);
        }
    }
}
