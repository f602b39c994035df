/*
 * Wraps the update server's JSON API. Each call builds its own HttpClient with a fixed base
 * address and User-Agent header, throws on any non-success status and deserializes the body into
 * T.
 */
using System.Net.Http;
using System;
using System.Text.Json;
using System.Threading.Tasks;

namespace Proj.Foundation.Shared
{
    internal class API
    {
        private static HttpClient GetClient()
        {
            return new HttpClient
            {
                BaseAddress = new Uri("https://api.updates.example/"),
                DefaultRequestHeaders = { { "User-Agent", "SCleaner" } },
            };
        }

        public static async Task<T> Get<T>(string Endpoint)
        {
            using (var client = GetClient())
            using (var response = await client.GetAsync(Endpoint).ConfigureAwait(false))
            {
                // A non-2xx status throws HttpRequestException here, which CheckForUpdate's catch
                // handles.
                response.EnsureSuccessStatusCode();

                return JsonSerializer.Deserialize<T>(
                    await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            }
        }

        public static async Task<T> Post<T>(string Endpoint, dynamic Payload)
        {
            // The payload becomes a UTF-8 JSON body, and relative endpoints are appended to the
            // base address, which ends in a slash.
            StringContent content = new StringContent(JsonSerializer.Serialize(Payload), System.Text.Encoding.UTF8, "application/json");
            using (var client = GetClient())
            using (var response = await client.PostAsync(Endpoint, content).ConfigureAwait(false))
            {
                response.EnsureSuccessStatusCode();

                return JsonSerializer.Deserialize<T>(
                    await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            }
        }
    }
}
